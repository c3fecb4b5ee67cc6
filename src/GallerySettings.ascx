<%@ Control Language="C#" AutoEventWireup="true" Inherits="LanraVex.Modules.LanraVexGallery.GallerySettings" %>
<%@ Register TagPrefix="dnn" TagName="Label" Src="~/controls/LabelControl.ascx" %>
<%@ Register TagPrefix="lvx" Namespace="LanraVex.Modules.LanraVexGallery" Assembly="LanraVexGallery" %>
<div ID="mainGallerySettings" runat="server">
  <asp:ObjectDataSource ID="odsGallery" runat="server" OnSelecting="odsCatGalleries_Selecting" TypeName="LanraVex.Modules.LanraVexGallery.DataAcess" SelectMethod="GetCatGalleries"><SelectParameters><asp:ControlParameter Name="categoryId" ControlID="ddlMainCatSelect" PropertyName="SelectedValue" Type="Int32" DefaultValue="-1" /></SelectParameters></asp:ObjectDataSource>
  <asp:Label ID="lblManagmentSectionTitle" runat="server" Text="Managment Section Title" />
  <asp:HyperLink ID="hlClose" runat="server" NavigateUrl="~/Default.aspx" Text="Close" />
  <asp:Label ID="lblGallerySettingsTitle" runat="server" Text="Gallery Settings Title" />
  <asp:Label ID="lblGallerySettingsTitleAdjust" runat="server" Text="Gallery Settings Title Adjust" />
  <dnn:Label ID="lblSelectDisplayType" runat="server" />
  <lvx:EdsRadioButtonList ID="rblDisplaySelect" runat="server" AutoPostBack="true" RepeatDirection="Horizontal" RepeatLayout="Flow">
    <asp:ListItem Value="Gallery">Gravity gallery</asp:ListItem>
    <asp:ListItem Value="Cascading">Gravity grid</asp:ListItem>
    <asp:ListItem Value="Carousel">Gravity wall</asp:ListItem>
    <asp:ListItem Value="SocialMedia">Social media viewer</asp:ListItem>
    <asp:ListItem Value="CarouselSettings">Carousel viewer</asp:ListItem>
    <asp:ListItem Value="slideshow">Lightbox slideshow</asp:ListItem>
    <asp:ListItem Value="thumbnailgallery">Lightbox thumbnail gallery</asp:ListItem>
    <asp:ListItem Value="ThumbnailSlider">Lightbox thumbnail slider</asp:ListItem>
    <asp:ListItem Value="AdvancedSlideShow">Advanced slideshow</asp:ListItem>
    <asp:ListItem Value="1">Chameleon</asp:ListItem>
  </lvx:EdsRadioButtonList>
  <asp:PlaceHolder ID="phGallerySettingsControl" runat="server" />
  <asp:PlaceHolder ID="phCarouselSettingsControl" runat="server" />
  <asp:Panel ID="pnlGalleryOptions" runat="server">
    <div ID="pnlCatGalSelection" runat="server">
      <asp:ObjectDataSource ID="odsLastModifiedGals" runat="server" TypeName="LanraVex.Modules.LanraVexGallery.DataAcess" SelectMethod="GetLastModifiedGalleries"><SelectParameters><asp:QueryStringParameter Name="moduleId" QueryStringField="mid" Type="Int32" DefaultValue="-1" /></SelectParameters></asp:ObjectDataSource>
      <asp:CheckBox ID="cbShowUserImages" runat="server" OnCheckedChanged="cbShowUserImages_CheckedChanged" AutoPostBack="true" CausesValidation="false" />
      <asp:Panel ID="pnlUserGallerySettings" runat="server" Visible="false">
        <asp:Label ID="lblUserGalleriesShowAll" runat="server" Text="User Galleries Show All" />
        <asp:RadioButtonList ID="rblUserGalleryDisplay" runat="server" RepeatDirection="Horizontal" RepeatLayout="Flow">
          <asp:ListItem Value="selectedcategories" Selected="True">Selected categories</asp:ListItem>
          <asp:ListItem Value="all">All</asp:ListItem>
        </asp:RadioButtonList>
        <asp:CheckBoxList ID="cblUserCategoriesSelect" runat="server" DataSourceID="odsGetCategories" DataTextField="CategoryName" DataValueField="CategoryId" RepeatDirection="Horizontal" RepeatLayout="Flow">
        </asp:CheckBoxList>
        <asp:Label ID="lblUserGalleriesDisplayType" runat="server" Text="User Galleries Display Type" />
        <asp:RadioButtonList ID="rblUserGalleriesDisplayMode" runat="server" RepeatDirection="Horizontal" RepeatLayout="Flow">
          <asp:ListItem Value="userfolder" Selected="True">User folder</asp:ListItem>
          <asp:ListItem Value="gallery">Gallery</asp:ListItem>
        </asp:RadioButtonList>
      </asp:Panel>
      <asp:Panel ID="pnlPortalSharing" runat="server">
        <asp:Label ID="lblPortalSharing" runat="server" Text="Portal Sharing" />
        <asp:DropDownList ID="ddlPortalSharing" runat="server" OnSelectedIndexChanged="ddlPortalSharing_SelectedIndexChanged" AutoPostBack="true" CausesValidation="false" DataTextField="PortalName" DataValueField="SharedPortalId" AppendDataBoundItems="true">
        </asp:DropDownList>
      </asp:Panel>
      <asp:Label ID="lblCategorySelect" runat="server" Text="Category Select" />
      <asp:DropDownList ID="ddlMainCatSelect" runat="server" OnSelectedIndexChanged="ddlMainCatSelect_SelectedIndexChanged" AutoPostBack="true" CausesValidation="false" DataTextField="CategoryName" DataValueField="CategoryId" AppendDataBoundItems="true">
      </asp:DropDownList>
      <asp:RequiredFieldValidator ID="rfvMainCatSelect" runat="server" ControlToValidate="ddlMainCatSelect" ErrorMessage="*" Display="Dynamic" InitialValue="-1" />
      <asp:Label ID="lblSelectMainCat" runat="server" Text="Select Main Cat" />
      <asp:Label ID="lblGallerySelect" runat="server" Text="Gallery Select" />
      <asp:DropDownList ID="ddlGallerySelect" runat="server" OnDataBound="ddlGallerySelect_DataBound" DataSourceID="odsGallery" DataTextField="CategoryName" DataValueField="CategoryId">
      </asp:DropDownList>
      <asp:RequiredFieldValidator ID="rfvGallerySelect" runat="server" ControlToValidate="ddlGallerySelect" ErrorMessage="*" Display="Dynamic" InitialValue="-1" />
      <asp:Label ID="lblSelectMainGallery" runat="server" Text="Select Main Gallery" Visible="false" />
      <asp:Label ID="lblSelectLastModifiedGallery" runat="server" Text="Select Last Modified Gallery" />
      <asp:DropDownList ID="ddlLastModifiedGalleries" runat="server" OnSelectedIndexChanged="ddlLastModifiedGalleries_SelectedIndexChanged" AutoPostBack="true" CausesValidation="false" DataSourceID="odsLastModifiedGals" DataTextField="CategoryName" DataValueField="CategoryId" AppendDataBoundItems="true">
        <asp:ListItem Value="-1">Select...</asp:ListItem>
      </asp:DropDownList>
    </div>
    <div ID="tredsLightboxOptions" runat="server">
      <div ID="pnlMainLbOptions" runat="server">
        <dnn:Label ID="lblLightBoxTypeSelection" runat="server" />
        <asp:RadioButtonList ID="rblSelectLightBoxType" runat="server" OnSelectedIndexChanged="rblSelectLightBoxType_SelectedIndexChanged" AutoPostBack="true" CausesValidation="false" RepeatDirection="Horizontal" RepeatLayout="Flow">
          <asp:ListItem Value="SocialMediaBox" Selected="True">Social media box</asp:ListItem>
          <asp:ListItem Value="SocialMediaBoxLite">Social media box lite</asp:ListItem>
          <asp:ListItem Value="smblite">Lite box</asp:ListItem>
        </asp:RadioButtonList>
      </div>
      <div ID="trSmblite" runat="server">
        <dnn:Label ID="lblSmbLiteShowTitle" runat="server" />
        <asp:CheckBox ID="cbSmbLiteShowTitle" runat="server" />
        <dnn:Label ID="lblSmbLitewrapperResizeDuration" runat="server" />
        <asp:RadioButtonList ID="rblSmbLitewrapperResizeDuration" runat="server" RepeatDirection="Horizontal" RepeatLayout="Flow">
          <asp:ListItem Value="0" Selected="True">None</asp:ListItem>
          <asp:ListItem Value="1">Fast</asp:ListItem>
          <asp:ListItem Value="2">Normal</asp:ListItem>
          <asp:ListItem Value="3">Slow</asp:ListItem>
        </asp:RadioButtonList>
        <dnn:Label ID="lblSmbLiteShowSocialSharing" runat="server" />
        <asp:Panel ID="pnlSmbLiteSocialSharingButons" runat="server">
          <asp:CheckBox ID="cbSmbLiteShowFacebook" runat="server" />
          <asp:CheckBox ID="cbSmbLiteShowGooglePlus" runat="server" />
          <asp:CheckBox ID="cbSmbLiteShowTwitter" runat="server" />
          <asp:CheckBox ID="cbSmbLiteShowPintrest" runat="server" />
          <asp:CheckBox ID="cbSmbLiteShowLinkedIn" runat="server" />
        </asp:Panel>
      </div>
      <div ID="tblSmbOPtions" runat="server">
        <dnn:Label ID="lblsmbShowThumbnails" runat="server" />
        <asp:CheckBox ID="cbSmbShowThumbnails" runat="server" />
        <table><tr ID="trSmbShowdetails" runat="server"><td>
          <dnn:Label ID="lblsmbShowDetailsPanel" runat="server" />
          <asp:CheckBox ID="cbSocialMediaBoxShowDetails" runat="server" />
        </td></tr></table>
        <dnn:Label ID="lblSmbShowTitle" runat="server" />
        <asp:CheckBox ID="cbSmbShowTitle" runat="server" />
        <dnn:Label ID="lblSmbShowDescription" runat="server" />
        <asp:CheckBox ID="cbSmbShowDescription" runat="server" />
        <table><tr ID="trsmbSocialSharing" runat="server"><td>
          <dnn:Label ID="lblSocialMediaBoxShowSocialSharing" runat="server" />
          <asp:CheckBox ID="cbSocialMediaBoxShowSocialSharing" runat="server" />
        </td></tr></table>
        <table><tr ID="trsmbSocialSharingButons" runat="server"><td>
          <dnn:Label ID="lblSmbSelectSocIalButtons" runat="server" />
          <asp:CheckBox ID="cbSmbShowFacebook" runat="server" />
          <asp:CheckBox ID="cbSmbShowTwitter" runat="server" />
          <asp:CheckBox ID="cbSmbShowGooglePlus" runat="server" />
          <asp:CheckBox ID="cbSmbShowLinkedIn" runat="server" />
          <asp:CheckBox ID="cbSmbShowPintrest" runat="server" />
        </td></tr></table>
        <div ID="pnlAllSettings" runat="server">
          <dnn:Label ID="lblsmbShowEmail" runat="server" />
          <asp:CheckBox ID="cbsmbShowEmailLink" runat="server" />
          <dnn:Label ID="lblsmbShowUploaderInfo" runat="server" />
          <asp:CheckBox ID="cbSmbShowUploaderInfo" runat="server" />
          <dnn:Label ID="lblSmbAvatarProvider" runat="server" />
          <asp:RadioButtonList ID="rblSmbAvatarProvider" runat="server" RepeatDirection="Horizontal" RepeatLayout="Flow">
            <asp:ListItem Value="0" Selected="True">Gravatar</asp:ListItem>
            <asp:ListItem Value="1">Profile picture</asp:ListItem>
          </asp:RadioButtonList>
          <dnn:Label ID="lblSmbPostCommentTojournal" runat="server" />
          <asp:CheckBox ID="cbSmbPostCommentToJournal" runat="server" />
          <div ID="pnlPermissions" runat="server">
            <asp:GridView ID="gvRolePermisionSettings" runat="server" DataSourceID="odsRolePermissions" AutoGenerateColumns="false">
              <Columns><asp:TemplateField HeaderText="RoleName"><ItemTemplate><asp:HiddenField ID="hfRoleID" runat="server" Value='<%# Eval("RoleID") %>' /><%# Eval("RoleName") %></ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="CanView"><ItemTemplate><asp:CheckBox ID="cbView" runat="server" Checked='<%# Convert.ToBoolean(Eval("CanView")) %>' /></ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="CanComment"><ItemTemplate><asp:CheckBox ID="cbComment" runat="server" Checked='<%# Convert.ToBoolean(Eval("CanComment")) %>' /></ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="CanLike"><ItemTemplate><asp:CheckBox ID="cbLike" runat="server" Checked='<%# Convert.ToBoolean(Eval("CanLike")) %>' /></ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="ShareOnJournal"><ItemTemplate><asp:CheckBox ID="cbShareOnJournal" runat="server" Checked='<%# Convert.ToBoolean(Eval("ShareOnJournal")) %>' /></ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="AddToShowcase"><ItemTemplate><asp:CheckBox ID="cbAddToShowcase" runat="server" Checked='<%# Convert.ToBoolean(Eval("AddToShowcase")) %>' /></ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="RemoveFromShowcase"><ItemTemplate><asp:CheckBox ID="cbRemoveFromShowcase" runat="server" Checked='<%# Convert.ToBoolean(Eval("RemoveFromShowcase")) %>' /></ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="EnableMediaInEmail"><ItemTemplate><asp:CheckBox ID="cbEnableMediaInEmail" runat="server" Checked='<%# Convert.ToBoolean(Eval("EnableMediaInEmail")) %>' /></ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="ExtraPermission"><ItemTemplate><asp:CheckBox ID="cbExtraPermission" runat="server" Checked='<%# Convert.ToBoolean(Eval("ExtraPermission")) %>' /></ItemTemplate></asp:TemplateField></Columns>
            </asp:GridView>
            <asp:GridView ID="gvUserPermisionSettings" runat="server" DataSourceID="odsUserPermissions" AutoGenerateColumns="false">
              <Columns><asp:TemplateField HeaderText="UserId"><ItemTemplate><asp:HiddenField ID="hfUserID" runat="server" Value='<%# Eval("UserID") %>' /><%# Eval("UserId") %></ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="CanView"><ItemTemplate><asp:CheckBox ID="cbView" runat="server" Checked='<%# Convert.ToBoolean(Eval("CanView")) %>' /></ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="CanComment"><ItemTemplate><asp:CheckBox ID="cbComment" runat="server" Checked='<%# Convert.ToBoolean(Eval("CanComment")) %>' /></ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="CanLike"><ItemTemplate><asp:CheckBox ID="cbLike" runat="server" Checked='<%# Convert.ToBoolean(Eval("CanLike")) %>' /></ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="ShareOnJournal"><ItemTemplate><asp:CheckBox ID="cbShareOnJournal" runat="server" Checked='<%# Convert.ToBoolean(Eval("ShareOnJournal")) %>' /></ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="AddToShowcase"><ItemTemplate><asp:CheckBox ID="cbAddToShowcase" runat="server" Checked='<%# Convert.ToBoolean(Eval("AddToShowcase")) %>' /></ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="RemoveFromShowcase"><ItemTemplate><asp:CheckBox ID="cbRemoveFromShowcase" runat="server" Checked='<%# Convert.ToBoolean(Eval("RemoveFromShowcase")) %>' /></ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="EnableMediaInEmail"><ItemTemplate><asp:CheckBox ID="cbEnableMediaInEmail" runat="server" Checked='<%# Convert.ToBoolean(Eval("EnableMediaInEmail")) %>' /></ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="ExtraPermission"><ItemTemplate><asp:CheckBox ID="cbExtraPermission" runat="server" Checked='<%# Convert.ToBoolean(Eval("ExtraPermission")) %>' /></ItemTemplate></asp:TemplateField></Columns>
            </asp:GridView>
          </div>
        </div>
        <div ID="trSmbPermissions" runat="server">
          <asp:Label ID="lblAdduserMessage" runat="server" />
          <asp:Label ID="lblUsernameToAdd" runat="server" Text="Username To Add" />
          <asp:TextBox ID="tbUserNameToAdd" runat="server" />
          <asp:LinkButton ID="lbUsernameAddPermissions" runat="server" Text="Username Add Permissions" />
        </div>
      </div>
    </div>
    <table><tr ID="trppOptions" runat="server"><td>
      <dnn:Label ID="lblLightBoxThemeSelect" runat="server" />
      <asp:RadioButtonList ID="rblLightboxType" runat="server" RepeatDirection="Horizontal" RepeatLayout="Flow">
        <asp:ListItem Value="0" Selected="True">0</asp:ListItem>
        <asp:ListItem Value="1">1</asp:ListItem>
        <asp:ListItem Value="2">2</asp:ListItem>
      </asp:RadioButtonList>
    </td></tr></table>
    <table><tr ID="trppOptionsSocialSharing" runat="server"><td>
      <dnn:Label ID="lblLightBoxImageOptions" runat="server" />
      <asp:CheckBox ID="cbShowPrintButton" runat="server" />
      <asp:CheckBox ID="cbShowEmailButton" runat="server" />
      <asp:CheckBox ID="cbEnableSocialSharing" runat="server" />
    </td></tr></table>
    <table><tr ID="trJpegQuality" runat="server"><td>
      <dnn:Label ID="lblJpegQuality" runat="server" />
      <asp:TextBox ID="tbJpegQuality" runat="server" Text="85" />
      <asp:RangeValidator ID="rvJpegQuality" runat="server" ControlToValidate="tbJpegQuality" Type="Integer" MinimumValue="1" MaximumValue="100" ErrorMessage="*" Display="Dynamic" />
    </td></tr></table>
    <div ID="tblIntegrate" runat="server">
      <asp:Label ID="lblEditIntegration" runat="server" Text="Edit Integration" />
      <asp:CheckBox ID="cbIntegrateGalleryWithBlog" runat="server" OnCheckedChanged="cbIntegrate_CheckedChanged" AutoPostBack="true" CausesValidation="false" />
    </div>
    <asp:Panel ID="pnlBlogIntegrate" runat="server" Visible="false">
      <dnn:Label ID="lblQueryString" runat="server" />
      <asp:TextBox ID="tbQueryString" runat="server" />
      <asp:RequiredFieldValidator ID="rfvIntegrationQueryString" runat="server" ControlToValidate="tbQueryString" ErrorMessage="*" Display="Dynamic" />
      <dnn:Label ID="lblArticleID" runat="server" />
      <asp:TextBox ID="tbIntegArtID" runat="server" />
      <asp:RequiredFieldValidator ID="rfvIntegrationArticleID" runat="server" ControlToValidate="tbIntegArtID" ErrorMessage="*" Display="Dynamic" />
      <dnn:Label ID="lblIntegratedGalllerySelection" runat="server" />
      <asp:DropDownList ID="ddlIntegGalSel" runat="server" DataSourceID="odsGetCategories" DataTextField="CategoryName" DataValueField="CategoryId">
      </asp:DropDownList>
      <asp:LinkButton ID="btnAddList" runat="server" OnClick="btnAddList_Click" Text="Add List" />
      <asp:GridView ID="gvIntegration" runat="server" OnSelectedIndexChanged="gvIntegration_SelectedIndexChanged" DataSourceID="odsIntegration" AutoGenerateColumns="false" AutoGenerateSelectButton="true">
        <Columns><asp:BoundField DataField="ArticleId" HeaderText="ArticleId" /><asp:BoundField DataField="GalleryName" HeaderText="GalleryName" /></Columns>
      </asp:GridView>
      <asp:ObjectDataSource ID="odsIntegration" runat="server" TypeName="LanraVex.Modules.LanraVexGallery.DataAcess" SelectMethod="GetIntegrations"><SelectParameters><asp:Parameter Name="portalId" Type="Int32" DefaultValue="0" /><asp:Parameter Name="moduleId" Type="Int32" DefaultValue="-1" /></SelectParameters></asp:ObjectDataSource>
    </asp:Panel>
    <asp:Panel ID="pnlUserUpload" runat="server">
      <asp:Label ID="lblUUserUploadTitle" runat="server" Text="UUser Upload Title" />
      <asp:CheckBox ID="cbEnableUserUpload" runat="server" OnCheckedChanged="cbEnableUserUpload_CheckedChanged" AutoPostBack="true" CausesValidation="false" />
      <asp:Panel ID="pnlUserUpladSettings" runat="server" Visible="false">
        <dnn:Label ID="lblUserUploadRoles" runat="server" />
        <asp:GridView ID="gvUploadRoles" runat="server" OnRowDataBound="gvUploadRoles_RowDataBound" AutoGenerateColumns="false">
          <Columns><asp:TemplateField HeaderText="RoleName"><ItemTemplate><asp:Label ID="lblRoleID" runat="server" Text='<%# Eval("RoleName") %>' /><asp:Label ID="lblRID" runat="server" Text='<%# Eval("RoleName") %>' /><asp:Label ID="lblGID" runat="server" Text='<%# Eval("RoleName") %>' /><asp:Label ID="RoleIDLabel" runat="server" Text='<%# Eval("RoleName") %>' /><asp:Label ID="lblRolesName" runat="server" Text='<%# Eval("RoleName") %>' /><asp:Label ID="tbRoleId" runat="server" Text='<%# Eval("RoleName") %>' /><asp:Label ID="lblUploadRole" runat="server" Text='<%# Eval("RoleName") %>' /><asp:Label ID="lblrolename" runat="server" Text='<%# Eval("RoleName") %>' /></ItemTemplate></asp:TemplateField>
            <asp:TemplateField HeaderText="Upload"><ItemTemplate><asp:CheckBox ID="cbUpload" runat="server" Checked='<%# Eval("CanUpload") %>' /></ItemTemplate></asp:TemplateField>
            <asp:TemplateField HeaderText="Moderate"><ItemTemplate><asp:CheckBox ID="cbModerate" runat="server" /></ItemTemplate></asp:TemplateField>
            <asp:TemplateField HeaderText="View"><ItemTemplate><asp:CheckBox ID="cbView" runat="server" Checked='<%# Eval("IsPortalAdmin") %>' /></ItemTemplate></asp:TemplateField>
            <asp:TemplateField HeaderText="Edit Media"><ItemTemplate><asp:CheckBox ID="cbEditMedia" runat="server" /></ItemTemplate></asp:TemplateField>
            <asp:TemplateField HeaderText="Delete Media"><ItemTemplate><asp:CheckBox ID="cbDeleteMedia" runat="server" /></ItemTemplate></asp:TemplateField>
            <asp:TemplateField HeaderText="Change Submit"><ItemTemplate><asp:CheckBox ID="cbChangeSubmit" runat="server" /></ItemTemplate></asp:TemplateField>
            <asp:TemplateField HeaderText="Edit Categories"><ItemTemplate><asp:CheckBox ID="cbEditCategories" runat="server" /></ItemTemplate></asp:TemplateField>
            <asp:TemplateField HeaderText="Edit Items"><ItemTemplate><asp:CheckBox ID="cbEditItems" runat="server" /></ItemTemplate></asp:TemplateField>
            <asp:TemplateField HeaderText="Del Categories"><ItemTemplate><asp:CheckBox ID="cbDelCategories" runat="server" /></ItemTemplate></asp:TemplateField>
            <asp:TemplateField HeaderText="Del Items"><ItemTemplate><asp:CheckBox ID="cbDelItems" runat="server" /></ItemTemplate></asp:TemplateField>
            <asp:TemplateField HeaderText="Approve"><ItemTemplate><asp:CheckBox ID="cbApprove" runat="server" /></ItemTemplate></asp:TemplateField>
            <asp:TemplateField HeaderText="Manage"><ItemTemplate><asp:CheckBox ID="cbManage" runat="server" /></ItemTemplate></asp:TemplateField>
            <asp:TemplateField HeaderText="Can Upload"><ItemTemplate><asp:CheckBox ID="CanUpload" runat="server" Checked='<%# Eval("CanUpload") %>' /></ItemTemplate></asp:TemplateField>
            <asp:TemplateField HeaderText="Can Edit"><ItemTemplate><asp:CheckBox ID="CanEdit" runat="server" Checked='<%# Eval("CanEdit") %>' /></ItemTemplate></asp:TemplateField>
            <asp:TemplateField HeaderText="Can Move"><ItemTemplate><asp:CheckBox ID="CanMove" runat="server" /></ItemTemplate></asp:TemplateField>
            <asp:TemplateField HeaderText="Can Delete"><ItemTemplate><asp:CheckBox ID="CanDelete" runat="server" Checked='<%# Eval("CanDelete") %>' /></ItemTemplate></asp:TemplateField>
            <asp:TemplateField HeaderText="Can Approve"><ItemTemplate><asp:CheckBox ID="CanApprove" runat="server" /></ItemTemplate></asp:TemplateField>
            <asp:TemplateField HeaderText="MP4"><ItemTemplate><asp:CheckBox ID="cbMP4" runat="server" /></ItemTemplate></asp:TemplateField>
            <asp:TemplateField HeaderText="FLV"><ItemTemplate><asp:CheckBox ID="cbFLV" runat="server" /></ItemTemplate></asp:TemplateField>
            <asp:TemplateField HeaderText="SWF"><ItemTemplate><asp:CheckBox ID="cbSWF" runat="server" /></ItemTemplate></asp:TemplateField>
            <asp:TemplateField HeaderText="MP3"><ItemTemplate><asp:CheckBox ID="cbMP3" runat="server" /></ItemTemplate></asp:TemplateField>
            <asp:TemplateField HeaderText="Edit Permistion"><ItemTemplate><asp:CheckBox ID="cbEditPermistion" runat="server" /></ItemTemplate></asp:TemplateField>
            <asp:TemplateField HeaderText="Add Permistion"><ItemTemplate><asp:CheckBox ID="cbAddPermistion" runat="server" /></ItemTemplate></asp:TemplateField>
            <asp:TemplateField HeaderText="Delete Permistion"><ItemTemplate><asp:CheckBox ID="cbDeletePermistion" runat="server" /></ItemTemplate></asp:TemplateField>
            <asp:TemplateField HeaderText="Moderate Permistion"><ItemTemplate><asp:CheckBox ID="cbModeratePermistion" runat="server" /></ItemTemplate></asp:TemplateField>
            <asp:TemplateField HeaderText="Organize Permistion"><ItemTemplate><asp:CheckBox ID="cbOrganizePermistion" runat="server" /></ItemTemplate></asp:TemplateField>
            <asp:TemplateField HeaderText="Upload Add Images"><ItemTemplate><asp:CheckBox ID="cbUploadAddImages" runat="server" /></ItemTemplate></asp:TemplateField>
            <asp:TemplateField HeaderText="Upload Delete Images"><ItemTemplate><asp:CheckBox ID="cbUploadDeleteImages" runat="server" /></ItemTemplate></asp:TemplateField>
            <asp:TemplateField HeaderText="Upload Upload Images"><ItemTemplate><asp:CheckBox ID="cbUploadUploadImages" runat="server" /></ItemTemplate></asp:TemplateField>
            <asp:TemplateField HeaderText="Upload Add Galleries"><ItemTemplate><asp:CheckBox ID="cbUploadAddGalleries" runat="server" /></ItemTemplate></asp:TemplateField>
            <asp:TemplateField HeaderText="Upload Delete Galleries"><ItemTemplate><asp:CheckBox ID="cbUploadDeleteGalleries" runat="server" /></ItemTemplate></asp:TemplateField>
            <asp:TemplateField HeaderText="Add Media"><ItemTemplate><asp:CheckBox ID="cbAddMedia" runat="server" /></ItemTemplate></asp:TemplateField>
            <asp:TemplateField HeaderText="Add Media From Text"><ItemTemplate><asp:CheckBox ID="cbAddMediaFromText" runat="server" /></ItemTemplate></asp:TemplateField>
            <asp:TemplateField HeaderText="Edit Gallery"><ItemTemplate><asp:CheckBox ID="cbEditGallery" runat="server" /></ItemTemplate></asp:TemplateField>
            <asp:TemplateField HeaderText="Add"><ItemTemplate><asp:CheckBox ID="cbAdd" runat="server" /></ItemTemplate></asp:TemplateField>
            <asp:TemplateField HeaderText="Edit"><ItemTemplate><asp:CheckBox ID="cbEdit" runat="server" Checked='<%# Eval("CanEdit") %>' /></ItemTemplate></asp:TemplateField>
            <asp:TemplateField HeaderText="Delete"><ItemTemplate><asp:CheckBox ID="cbDelete" runat="server" Checked='<%# Eval("CanDelete") %>' /></ItemTemplate></asp:TemplateField>
            <asp:TemplateField HeaderText="Multi Admin"><ItemTemplate><asp:CheckBox ID="cbMultiAdmin" runat="server" /></ItemTemplate></asp:TemplateField>
            <asp:TemplateField HeaderText="Upload As Unauth"><ItemTemplate><asp:CheckBox ID="cbUploadAsUnauth" runat="server" /></ItemTemplate></asp:TemplateField>
            <asp:TemplateField HeaderText="View As Unauth"><ItemTemplate><asp:CheckBox ID="cbViewAsUnauth" runat="server" /></ItemTemplate></asp:TemplateField>
            <asp:TemplateField HeaderText="Delete As Unauth"><ItemTemplate><asp:CheckBox ID="cbDeleteAsUnauth" runat="server" /></ItemTemplate></asp:TemplateField>
            <asp:TemplateField HeaderText="View Metadata As Unauth"><ItemTemplate><asp:CheckBox ID="cbViewMetadataAsUnauth" runat="server" /></ItemTemplate></asp:TemplateField>
            <asp:TemplateField HeaderText="Edit As Unauth"><ItemTemplate><asp:CheckBox ID="cbEditAsUnauth" runat="server" /></ItemTemplate></asp:TemplateField></Columns>
        </asp:GridView>
        <dnn:Label ID="lblEnableApproval" runat="server" />
        <asp:CheckBox ID="cbApproveMedia" runat="server" />
        <dnn:Label ID="lblEnterUrl" runat="server" />
        <asp:CheckBox ID="cbShowEnterUrl" runat="server" />
        <dnn:Label ID="lblResizeImages" runat="server" />
        <asp:CheckBox ID="cbResizeImages" runat="server" />
        <asp:Panel ID="pnlImageUploadResize" runat="server">
          <asp:Label ID="lblImageUploadResizeWidth" runat="server" Text="Image Upload Resize Width" />
          <asp:TextBox ID="tbImageUploadResizeWidth" runat="server" Text="600" />
          <asp:CompareValidator ID="cvImagerResize" runat="server" ControlToValidate="tbImageUploadResizeWidth" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" />
          <asp:RequiredFieldValidator ID="rfvImageUpload" runat="server" ControlToValidate="tbImageUploadResizeWidth" ErrorMessage="*" Display="Dynamic" />
          <asp:Label ID="lblImageUploadResizeHeight" runat="server" Text="Image Upload Resize Height" />
          <asp:TextBox ID="tbImageUploadResizeHeight" runat="server" Text="400" />
          <asp:CompareValidator ID="cvImagerResizeHeight" runat="server" ControlToValidate="tbImageUploadResizeHeight" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" />
          <asp:RequiredFieldValidator ID="rfvImageUploadHeight" runat="server" ControlToValidate="tbImageUploadResizeHeight" ErrorMessage="*" Display="Dynamic" />
        </asp:Panel>
      </asp:Panel>
    </asp:Panel>
    <asp:Panel ID="pnlChameleonGallery" runat="server">
      <asp:Label ID="lblChameleonGallery" runat="server" Text="Chameleon Gallery" />
      <dnn:Label ID="lblChameleonSelectLayoutType" runat="server" />
      <asp:RadioButtonList ID="rblChameleonLayoutTypeSelect" runat="server" OnSelectedIndexChanged="rblChameleonLayoutTypeSelect_SelectedIndexChanged" AutoPostBack="true" CausesValidation="false" RepeatDirection="Horizontal" RepeatLayout="Flow">
        <asp:ListItem Value="1" Selected="True">Fixed</asp:ListItem>
        <asp:ListItem Value="2">Responsive</asp:ListItem>
      </asp:RadioButtonList>
      <asp:HiddenField ID="hfChameleonPreset" runat="server" />
      <asp:DataList ID="dlChameleonPresets" runat="server" RepeatDirection="Horizontal"><ItemTemplate><asp:HiddenField ID="Label1" runat="server" Value='<%# Eval("FilePath") %>' /><img src='<%# ResolveUrl((string)Eval("ImagePath")) %>' alt='<%# Eval("Name") %>' /><%# Eval("Name") %></ItemTemplate></asp:DataList>
      <asp:Label ID="lblChameleonGalleryTemplateInfo" runat="server" />
      <dnn:Label ID="lblLightboxTemplateSelect2" runat="server" />
      <asp:DropDownList ID="ddlChameleonGalleryTemplateSelect" runat="server">
        <asp:ListItem Value="Basic">Basic</asp:ListItem>
        <asp:ListItem Value="Default">Default</asp:ListItem>
      </asp:DropDownList>
      <dnn:Label ID="lblChameleonGalleryThemeSelect" runat="server" />
      <asp:DropDownList ID="ddlChameleonGalleryThemeSelect" runat="server" OnSelectedIndexChanged="ddlChameleonGalleryThemeSelect_SelectedIndexChanged" AutoPostBack="true" CausesValidation="false">
        <asp:ListItem Value="default">default</asp:ListItem>
        <asp:ListItem Value="dark">dark</asp:ListItem>
      </asp:DropDownList>
      <dnn:Label ID="lblChameleonGalleryThemeDisplayStyle" runat="server" />
      <asp:DropDownList ID="ddlChameleonGalleryThemeSelectStyling" runat="server">
        <asp:ListItem Value="No">No</asp:ListItem>
        <asp:ListItem Value="Yes">Yes</asp:ListItem>
      </asp:DropDownList>
      <dnn:Label ID="lblChameleonGalleryDispplayNestedGalleries" runat="server" />
      <asp:CheckBox ID="cbChameleonGalleryDisplayNestedGalleries" runat="server" OnCheckedChanged="cbChameleonGalleryDisplayNestedGalleries_CheckedChanged" AutoPostBack="true" CausesValidation="false" />
      <asp:Label ID="lblLightboxGalleryNestedGallerySettings2" runat="server" Text="Lightbox Gallery Nested Gallery Settings2" />
      <asp:Label ID="lblChameleonGalleryNestedGallerySelection" runat="server" Text="Chameleon Gallery Nested Gallery Selection" />
      <asp:CheckBoxList ID="cblChameleonGalleryNestedGallerySelection" runat="server" OnDataBound="cblCamGalleryGallerySelection_DataBound" OnSelectedIndexChanged="cblChameleonGalleryNestedGallerySelection_SelectedIndexChanged" AutoPostBack="true" CausesValidation="false" DataSourceID="odsGallery" DataTextField="CategoryName" DataValueField="CategoryId" RepeatDirection="Horizontal" RepeatLayout="Flow">
      </asp:CheckBoxList>
      <asp:Label ID="lblChameleonGalleryNoNestedGalleryError" runat="server" Text="Chameleon Gallery No Nested Gallery Error" Visible="false" />
      <asp:CheckBox ID="cbChameleonGalleryNestedShowAllGalleries" runat="server" OnCheckedChanged="cbChameleonGalleryNestedShowAllGalleries_CheckedChanged" AutoPostBack="true" CausesValidation="false" />
      <asp:Label ID="lblChameleonGalleryCategory" runat="server" Text="Chameleon Gallery Category" />
      <table><tr ID="trChamcNestedWidth" runat="server"><td>
        <dnn:Label ID="lblChameleonGalleryNGThumbWidth" runat="server" />
        <asp:TextBox ID="tbChameleonGalleryNGImageWidth" runat="server" Text="600" />
        <asp:RequiredFieldValidator ID="rfvLightBoxGalleryImageHeight3" runat="server" ControlToValidate="tbChameleonGalleryNGImageWidth" ErrorMessage="*" Display="Dynamic" ValidationGroup="Chameleon" />
        <asp:CompareValidator ID="cvLightboxGalleryNestedImageHeight3" runat="server" ControlToValidate="tbChameleonGalleryNGImageWidth" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="Chameleon" />
      </td></tr></table>
      <table><tr ID="trChamcNestedHeight" runat="server"><td>
        <dnn:Label ID="lblChameleonGalleryNGThumbHeight" runat="server" />
        <asp:TextBox ID="tbChameleonGalleryNGImageHeight" runat="server" Text="400" />
        <asp:RequiredFieldValidator ID="rfvLightBoxGalleryImageWidth5" runat="server" ControlToValidate="tbChameleonGalleryNGImageHeight" ErrorMessage="*" Display="Dynamic" ValidationGroup="Chameleon" />
        <asp:CompareValidator ID="cvLightBoxGalleryImageWidth3" runat="server" ControlToValidate="tbChameleonGalleryNGImageHeight" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="Chameleon" />
      </td></tr></table>
      <table><tr ID="trChamcNestedThumbPosition" runat="server"><td>
        <dnn:Label ID="lblChameleonGalleryNGThumbPosition" runat="server" />
        <asp:RadioButtonList ID="rblChameleonGalleryNGThumbPositionInOut" runat="server" RepeatDirection="Horizontal" RepeatLayout="Flow">
          <asp:ListItem Value="0" Selected="True">0</asp:ListItem>
          <asp:ListItem Value="1">1</asp:ListItem>
        </asp:RadioButtonList>
      </td></tr></table>
      <table><tr ID="trChamcNestedThumbPosition2" runat="server"><td>
        <dnn:Label ID="lblChameleonGalleryNGThumbPosition1" runat="server" />
        <asp:RadioButtonList ID="rblChameleonGalleryNGThumbPositionLRTB" runat="server" OnSelectedIndexChanged="rblChameleonGalleryNGThumbPositionLRTB_SelectedIndexChanged" AutoPostBack="true" CausesValidation="false" RepeatDirection="Horizontal" RepeatLayout="Flow">
          <asp:ListItem Value="3" Selected="True">3</asp:ListItem>
          <asp:ListItem Value="4">4</asp:ListItem>
          <asp:ListItem Value="5">5</asp:ListItem>
          <asp:ListItem Value="6">6</asp:ListItem>
          <asp:ListItem Value="1">1</asp:ListItem>
          <asp:ListItem Value="0">0</asp:ListItem>
          <asp:ListItem Value="2">2</asp:ListItem>
        </asp:RadioButtonList>
      </td></tr></table>
      <table><tr ID="trChamcNestedGalContainer" runat="server"><td>
        <dnn:Label ID="lblChameleonGalleryNGContainer" runat="server" />
        <asp:TextBox ID="tbChameleonGalleryCategoryWitdh" runat="server" Text="1" />
        <asp:RequiredFieldValidator ID="rfvLightBoxGalleryImageWidth6" runat="server" ControlToValidate="tbChameleonGalleryCategoryWitdh" ErrorMessage="*" Display="Dynamic" ValidationGroup="Chameleon" />
        <asp:CompareValidator ID="cvLightBoxGalleryImageHeight5" runat="server" ControlToValidate="tbChameleonGalleryCategoryWitdh" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="Chameleon" />
      </td></tr></table>
      <table><tr ID="trChamcNestedGalContainerHeight" runat="server"><td>
        <dnn:Label ID="lblChameleonGalleryNGContainerHeight" runat="server" />
        <asp:TextBox ID="tbChameleonGalleryCategoryHeight" runat="server" Text="400" />
        <asp:RequiredFieldValidator ID="rfvLightBoxGalleryImageWidth7" runat="server" ControlToValidate="tbChameleonGalleryCategoryHeight" ErrorMessage="*" Display="Dynamic" ValidationGroup="Chameleon" />
        <asp:CompareValidator ID="cvLightBoxGalleryImageHeight6" runat="server" ControlToValidate="tbChameleonGalleryCategoryHeight" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="Chameleon" />
      </td></tr></table>
      <table><tr ID="trChamcNestedGalContainerPosition" runat="server"><td>
        <dnn:Label ID="lblChameleonGalleryNGContainerPosition" runat="server" />
        <asp:TextBox ID="tbChameleonGalleryCategoryPriority" runat="server" Text="1" />
        <asp:RequiredFieldValidator ID="rfvLightBoxGalleryImageWidth8" runat="server" ControlToValidate="tbChameleonGalleryCategoryPriority" ErrorMessage="*" Display="Dynamic" ValidationGroup="Chameleon" />
        <asp:CompareValidator ID="cvLightBoxGalleryImageHeight7" runat="server" ControlToValidate="tbChameleonGalleryCategoryPriority" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="Chameleon" />
      </td></tr></table>
      <table><tr ID="trChamcNestedGalContainerExpand" runat="server"><td>
        <dnn:Label ID="lblChameleonGalleryNGContainerExpand" runat="server" />
        <asp:CheckBox ID="cbChameleonGalleryNestedExpand" runat="server" />
      </td></tr></table>
      <asp:Panel ID="pnlChameleonGalleryNestedGalleriesOptions" runat="server" Visible="false">
        <asp:Panel ID="pnlChameleonGalleryNGGallerySettings" runat="server">
          <dnn:Label ID="lblChameleonGalleryNGSorting" runat="server" />
          <asp:DropDownList ID="ddlChameleonGalleryNestedSorting" runat="server">
            <asp:ListItem Value="SortOrderIndex">SortOrderIndex</asp:ListItem>
            <asp:ListItem Value="CategoryName">CategoryName</asp:ListItem>
            <asp:ListItem Value="DateCreated">DateCreated</asp:ListItem>
            <asp:ListItem Value="DateModified">DateModified</asp:ListItem>
          </asp:DropDownList>
          <asp:RadioButtonList ID="rblChameleonGalleryNestedSortingAscDesc" runat="server" RepeatDirection="Horizontal" RepeatLayout="Flow">
            <asp:ListItem Value="Asc" Selected="True">Asc</asp:ListItem>
            <asp:ListItem Value="SortOrderIndex">SortOrderIndex</asp:ListItem>
            <asp:ListItem Value="CategoryName">CategoryName</asp:ListItem>
            <asp:ListItem Value="DateCreated">DateCreated</asp:ListItem>
          </asp:RadioButtonList>
        </asp:Panel>
      </asp:Panel>
      <asp:Label ID="lblChameleonGalleryMainPanel" runat="server" Text="Chameleon Gallery Main Panel" />
      <dnn:Label ID="lblChameleonGalleryMainPanelWidth" runat="server" />
      <asp:TextBox ID="tbChameleonGalleryMainPanelWidth" runat="server" Text="600" />
      <asp:Label ID="lblChamMainPanelWidthType" runat="server" Text="Cham Main Panel Width Type" />
      <asp:RequiredFieldValidator ID="rfvLightboxGalleryNestedImageWidth2" runat="server" ControlToValidate="tbChameleonGalleryMainPanelWidth" ErrorMessage="*" Display="Dynamic" ValidationGroup="Chameleon" />
      <asp:CompareValidator ID="cvLightboxGalleryNestedImageWidth2" runat="server" ControlToValidate="tbChameleonGalleryMainPanelWidth" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="Chameleon" />
      <asp:RangeValidator ID="rvChameleonWidthPerct" runat="server" ControlToValidate="tbChameleonGalleryMainPanelWidth" Type="Integer" MinimumValue="1" MaximumValue="100" ErrorMessage="*" Display="Dynamic" ValidationGroup="Chameleon" />
      <dnn:Label ID="lblChameleonGalleryMainPanelHeight" runat="server" />
      <asp:TextBox ID="tbChameleonGalleryMainPanelHeight" runat="server" Text="400" />
      <asp:Label ID="lblChamMainPanelHeightType" runat="server" Text="Cham Main Panel Height Type" />
      <asp:RequiredFieldValidator ID="rfvLightboxGalleryNestedImageHeight2" runat="server" ControlToValidate="tbChameleonGalleryMainPanelHeight" ErrorMessage="*" Display="Dynamic" ValidationGroup="Chameleon" />
      <asp:CompareValidator ID="cvLightboxGalleryNestedImageHeight2" runat="server" ControlToValidate="tbChameleonGalleryMainPanelHeight" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="Chameleon" />
      <asp:RangeValidator ID="rvChameleonHeightPerct" runat="server" ControlToValidate="tbChameleonGalleryMainPanelHeight" Type="Integer" MinimumValue="1" MaximumValue="100" ErrorMessage="*" Display="Dynamic" ValidationGroup="Chameleon" />
      <asp:DropDownList ID="ddlChameleonGalleryHeightType" runat="server" OnSelectedIndexChanged="ddlChameleonGalleryHeightType_SelectedIndexChanged" AutoPostBack="true" CausesValidation="false">
        <asp:ListItem Value="1">Main panel height</asp:ListItem>
        <asp:ListItem Value="Thumbnail position height">Thumbnail position height</asp:ListItem>
      </asp:DropDownList>
      <table><tr ID="trChameleonResponsiveMainImageWidth" runat="server"><td>
        <dnn:Label ID="lblChameleonResponsiveMainImageWidth" runat="server" />
        <asp:TextBox ID="tbxChameleonResponsiveMainImageWidth" runat="server" Text="600" />
        <asp:RequiredFieldValidator ID="rfvtbxChameleonResponsiveMainImageWidth" runat="server" ControlToValidate="tbxChameleonResponsiveMainImageWidth" ErrorMessage="*" Display="Dynamic" ValidationGroup="Chameleon" />
        <asp:CompareValidator ID="cvChameleonResponsiveMainImageWidth" runat="server" ControlToValidate="tbxChameleonResponsiveMainImageWidth" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="Chameleon" />
      </td></tr></table>
      <table><tr ID="trChameleonResponsiveMainImageHeight" runat="server"><td>
        <dnn:Label ID="lblChameleonResponsiveMainImageHeight" runat="server" />
        <asp:TextBox ID="tbxChameleonResponsiveMainImageHeight" runat="server" Text="400" />
        <asp:RequiredFieldValidator ID="rfvtbxChameleonResponsiveMainImageHeight" runat="server" ControlToValidate="tbxChameleonResponsiveMainImageHeight" ErrorMessage="*" Display="Dynamic" ValidationGroup="Chameleon" />
        <asp:CompareValidator ID="cvChameleonResponsiveMainImageHeight" runat="server" ControlToValidate="tbxChameleonResponsiveMainImageHeight" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="Chameleon" />
      </td></tr></table>
      <dnn:Label ID="lblChameleonGalleryEnableWebpImages" runat="server" />
      <asp:CheckBox ID="cbChameleonGalleryEnableWebpImages" runat="server" />
      <dnn:Label ID="lblChameleonGalleryWebpImageQuality" runat="server" />
      <asp:TextBox ID="tbChameleonGalleryWebpImageQuality" runat="server" Text="85" />
      <asp:RequiredFieldValidator ID="rfvWebpImageQuality" runat="server" ControlToValidate="tbChameleonGalleryWebpImageQuality" ErrorMessage="*" Display="Dynamic" ValidationGroup="Chameleon" />
      <asp:CompareValidator ID="cvWebpImageQuality" runat="server" ControlToValidate="tbChameleonGalleryWebpImageQuality" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="Chameleon" />
      <asp:RangeValidator ID="rvtbChameleonGalleryWebpImageQuality" runat="server" ControlToValidate="tbChameleonGalleryWebpImageQuality" Type="Integer" MinimumValue="1" MaximumValue="100" ErrorMessage="*" Display="Dynamic" ValidationGroup="Chameleon" />
      <table><tr><td ID="trChamThumbMain" runat="server">
        <asp:Label ID="lblChameleonGalleryThumbnailsPanel" runat="server" Text="Chameleon Gallery Thumbnails Panel" />
      </td></tr></table>
      <table><tr ID="trChamThumbWidth" runat="server"><td>
        <dnn:Label ID="lblChameleonGalleryThumbWidth" runat="server" />
        <asp:TextBox ID="tbChameleonGalleryImageWidth" runat="server" Text="600" />
        <asp:RequiredFieldValidator ID="rfvLightBoxGalleryImageWidth2" runat="server" ControlToValidate="tbChameleonGalleryImageWidth" ErrorMessage="*" Display="Dynamic" ValidationGroup="Chameleon" />
        <asp:CompareValidator ID="cvLightBoxGalleryImageWidth2" runat="server" ControlToValidate="tbChameleonGalleryImageWidth" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="Chameleon" />
      </td></tr></table>
      <table><tr ID="trChamThumbHeight" runat="server"><td>
        <dnn:Label ID="lblChameleonGalleryThumbHeight" runat="server" />
        <asp:TextBox ID="tbChameleonGalleryImageHeight" runat="server" Text="400" />
        <asp:RequiredFieldValidator ID="rfvLightBoxGalleryImageHeight2" runat="server" ControlToValidate="tbChameleonGalleryImageHeight" ErrorMessage="*" Display="Dynamic" ValidationGroup="Chameleon" />
        <asp:CompareValidator ID="cvLightBoxGalleryImageHeight2" runat="server" ControlToValidate="tbChameleonGalleryImageHeight" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="Chameleon" />
      </td></tr></table>
      <table><tr ID="trChamThumbPosition" runat="server"><td>
        <dnn:Label ID="lblChameleonGalleryThumbPosition" runat="server" />
        <asp:RadioButtonList ID="rblChameleonGalleryThumbnailPositionInOut" runat="server" RepeatDirection="Horizontal" RepeatLayout="Flow">
          <asp:ListItem Value="0" Selected="True">0</asp:ListItem>
          <asp:ListItem Value="1">1</asp:ListItem>
        </asp:RadioButtonList>
      </td></tr></table>
      <table><tr ID="trChamThumbPosition2" runat="server"><td>
        <dnn:Label ID="lblChameleonGalleryThumbPosition0" runat="server" />
        <asp:RadioButtonList ID="rblChameleonGalleryThumbnailPositionLRTB" runat="server" OnSelectedIndexChanged="rblChameleonGalleryThumbnailPositionLRTB_SelectedIndexChanged" AutoPostBack="true" CausesValidation="false" RepeatDirection="Horizontal" RepeatLayout="Flow">
          <asp:ListItem Value="3" Selected="True">3</asp:ListItem>
          <asp:ListItem Value="4">4</asp:ListItem>
          <asp:ListItem Value="5">5</asp:ListItem>
          <asp:ListItem Value="6">6</asp:ListItem>
          <asp:ListItem Value="1">1</asp:ListItem>
          <asp:ListItem Value="0">0</asp:ListItem>
          <asp:ListItem Value="2">2</asp:ListItem>
        </asp:RadioButtonList>
      </td></tr></table>
      <table><tr ID="trChamThumbStrinpSize" runat="server"><td>
        <dnn:Label ID="lblChameleonGalleryThumbStripSize" runat="server" />
        <asp:TextBox ID="tbChameleonGalleryThumbStripWitdh" runat="server" Text="1" />
        <asp:RequiredFieldValidator ID="rfvLightBoxGalleryImageWidth3" runat="server" ControlToValidate="tbChameleonGalleryThumbStripWitdh" ErrorMessage="*" Display="Dynamic" ValidationGroup="Chameleon" />
        <asp:CompareValidator ID="cvLightBoxGalleryImageHeight3" runat="server" ControlToValidate="tbChameleonGalleryThumbStripWitdh" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="Chameleon" />
      </td></tr></table>
      <table><tr ID="trChamThumbStrinpHeight" runat="server"><td>
        <dnn:Label ID="lblChameleonGalleryThumbStripHeight" runat="server" />
        <asp:TextBox ID="tbChameleonGalleryThumbStripHeight" runat="server" Text="400" />
        <asp:RequiredFieldValidator ID="rfvLightBoxGalleryImageWidth4" runat="server" ControlToValidate="tbChameleonGalleryThumbStripHeight" ErrorMessage="*" Display="Dynamic" ValidationGroup="Chameleon" />
        <asp:CompareValidator ID="cvLightBoxGalleryImageHeight4" runat="server" ControlToValidate="tbChameleonGalleryThumbStripHeight" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="Chameleon" />
      </td></tr></table>
      <table><tr ID="trChamThumbShowTitle" runat="server"><td>
        <dnn:Label ID="lblChameleonGalleryThumbShowTitle" runat="server" />
        <asp:CheckBox ID="cbChameleonGalleryShowThumbCaption" runat="server" />
      </td></tr></table>
      <table><tr ID="trChamThumbPorition3" runat="server"><td>
        <dnn:Label ID="lblChameleonGalleryThumbnailPosition" runat="server" />
        <asp:TextBox ID="tbChameleonGalleryThumbPriority" runat="server" Text="1" />
        <asp:RequiredFieldValidator ID="rfvLightBoxGalleryImageWidth9" runat="server" ControlToValidate="tbChameleonGalleryThumbPriority" ErrorMessage="*" Display="Dynamic" ValidationGroup="Chameleon" />
        <asp:CompareValidator ID="cvLightBoxGalleryImageHeight8" runat="server" ControlToValidate="tbChameleonGalleryThumbPriority" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="Chameleon" />
      </td></tr></table>
      <table><tr ID="trChamThumbExpand" runat="server"><td>
        <dnn:Label ID="lblChameleonGalleryThumbnailsExpand" runat="server" />
        <asp:CheckBox ID="cbChameleonGalleryThumbnailsExpand" runat="server" />
      </td></tr></table>
      <asp:Label ID="lblChameleonGalleryGaleryTitle" runat="server" Text="Chameleon Gallery Galery Title" />
      <dnn:Label ID="lblChameleonGalleryShowGalleryTitle" runat="server" />
      <asp:CheckBox ID="cbChameleonGalleryShowGalleyTitle" runat="server" />
      <dnn:Label ID="lblChameleonGalleryShowGalleryDescription" runat="server" />
      <asp:CheckBox ID="cbChameleonGalleryShowGalleryDescription" runat="server" />
      <table><tr ID="trChamGalerreyINout" runat="server"><td>
        <dnn:Label ID="lblChameleonGalleryGalleryCaptionPositionInOut" runat="server" />
        <asp:RadioButtonList ID="rblChameleonGalleryGalleryTitleDescPositionInOut" runat="server" RepeatDirection="Horizontal" RepeatLayout="Flow">
          <asp:ListItem Value="0" Selected="True">0</asp:ListItem>
          <asp:ListItem Value="1">1</asp:ListItem>
        </asp:RadioButtonList>
      </td></tr></table>
      <table><tr ID="trChamGalerreyTopBotom" runat="server"><td>
        <dnn:Label ID="lblChameleonGalleryTitleDescriptionPositionTBLR" runat="server" />
        <asp:RadioButtonList ID="rblChameleonGalleryGalleryCaptionPositionLRTB" runat="server" RepeatDirection="Horizontal" RepeatLayout="Flow">
          <asp:ListItem Value="3" Selected="True">3</asp:ListItem>
          <asp:ListItem Value="4">4</asp:ListItem>
        </asp:RadioButtonList>
      </td></tr></table>
      <table><tr ID="trChamcaptionHeitgh" runat="server"><td>
        <dnn:Label ID="lblChameleonGalleryGalleryCaptionHeight" runat="server" />
        <asp:TextBox ID="tbChameleonGalleryGalleryCaptionHeight" runat="server" />
      </td></tr></table>
      <table><tr ID="trChamGalleryPosition" runat="server"><td>
        <dnn:Label ID="lblChameleonGalleryNGContainer3" runat="server" />
        <asp:TextBox ID="tbChameleonGalleryGalleryCaptionPriority" runat="server" Text="1" />
        <asp:RequiredFieldValidator ID="rfvLightBoxGalleryImageWidth10" runat="server" ControlToValidate="tbChameleonGalleryGalleryCaptionPriority" ErrorMessage="*" Display="Dynamic" ValidationGroup="Chameleon" />
        <asp:CompareValidator ID="cvLightBoxGalleryImageHeight9" runat="server" ControlToValidate="tbChameleonGalleryGalleryCaptionPriority" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="Chameleon" />
      </td></tr></table>
      <table><tr ID="trChamGalleryExpand" runat="server"><td>
        <dnn:Label ID="lblChameleonGalleryNGContainer7" runat="server" />
        <asp:CheckBox ID="cbChameleonGalleryGalleryCaptionExpand" runat="server" />
      </td></tr></table>
      <asp:Label ID="lblChameleonGalleryGaleryTitleDescription" runat="server" Text="Chameleon Gallery Galery Title Description" />
      <dnn:Label ID="lblChameleonGalleryShowMediaTitle" runat="server" />
      <asp:CheckBox ID="cbChameleonGalleryShowMediaTitle" runat="server" />
      <dnn:Label ID="lblChameleonGalleryShowMediaDescription" runat="server" />
      <asp:CheckBox ID="cbChameleonGalleryShowMediaDescription" runat="server" />
      <table><tr ID="trChamcTitleDescPosition" runat="server"><td>
        <dnn:Label ID="lblChameleonGalleryCaptionPositionInOut" runat="server" />
        <asp:RadioButtonList ID="rblChameleonGalleryTitleDescPositionInOut" runat="server" RepeatDirection="Horizontal" RepeatLayout="Flow">
          <asp:ListItem Value="0" Selected="True">0</asp:ListItem>
          <asp:ListItem Value="1">1</asp:ListItem>
        </asp:RadioButtonList>
      </td></tr></table>
      <table><tr ID="trChamcTitleDescPosition2" runat="server"><td>
        <dnn:Label ID="lblChameleonGalleryCaptionPositionTBLR" runat="server" />
        <asp:RadioButtonList ID="rblChameleonGalleryCaptionPositionLRTB" runat="server" RepeatDirection="Horizontal" RepeatLayout="Flow">
          <asp:ListItem Value="3" Selected="True">3</asp:ListItem>
          <asp:ListItem Value="4">4</asp:ListItem>
        </asp:RadioButtonList>
      </td></tr></table>
      <table><tr ID="trChamcTitleDescHeight" runat="server"><td>
        <dnn:Label ID="lblChameleonGalleryCaptionHeight" runat="server" />
        <asp:TextBox ID="tbChameleonGalleryCaptionHeight" runat="server" />
      </td></tr></table>
      <table><tr ID="trChamcTitleDescPosition3" runat="server"><td>
        <dnn:Label ID="lblChameleonGalleryTitleDescriptionPosition" runat="server" />
        <asp:TextBox ID="tbChameleonGalleryCaptionPriority" runat="server" Text="1" />
        <asp:RequiredFieldValidator ID="rfvLightBoxGalleryImageWidth11" runat="server" ControlToValidate="tbChameleonGalleryCaptionPriority" ErrorMessage="*" Display="Dynamic" ValidationGroup="Chameleon" />
        <asp:CompareValidator ID="cvLightBoxGalleryImageHeight10" runat="server" ControlToValidate="tbChameleonGalleryCaptionPriority" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="Chameleon" />
      </td></tr></table>
      <table><tr ID="trChamcTitleDescExpand" runat="server"><td>
        <dnn:Label ID="lblChameleonGalleryTitleDescriptionExpand" runat="server" />
        <asp:CheckBox ID="cbChameleonGalleryCaptionExpand" runat="server" />
      </td></tr></table>
      <asp:Label ID="lblChameleonGalleryNavigation" runat="server" Text="Chameleon Gallery Navigation" />
      <dnn:Label ID="lblChameleonGalleryShowNavigation" runat="server" />
      <asp:CheckBox ID="cbChameleonGalleryShowNavigation" runat="server" />
      <asp:Label ID="lblChameleonGalleryButtons" runat="server" Text="Chameleon Gallery Buttons" />
      <dnn:Label ID="lblChameleonGalleryShowSharingButtons" runat="server" />
      <asp:CheckBox ID="cbChameleonGalleryShowSocialSharing" runat="server" OnCheckedChanged="cbChameleonGalleryShowSocialSharing_CheckedChanged" AutoPostBack="true" CausesValidation="false" />
      <asp:Panel ID="pnlChameleonGalleryShowSharing" runat="server" Visible="false">
        <dnn:Label ID="lblChameleonGalleryShowSharingButtonsFacebook" runat="server" />
        <asp:CheckBox ID="cbChameleonGalleryShowSocialFacebook" runat="server" />
        <dnn:Label ID="lblChameleonGalleryShowSharingButtonsGoogle" runat="server" />
        <asp:CheckBox ID="cbChameleonGalleryShowSocialGoogle" runat="server" />
        <dnn:Label ID="lblChameleonGalleryShowSharingButtonsTwitter" runat="server" />
        <asp:CheckBox ID="cbChameleonGalleryShowSocialTwitter" runat="server" />
      </asp:Panel>
      <dnn:Label ID="lblChameleonGalleryDisplayEmailButton" runat="server" />
      <asp:CheckBox ID="cbChameleonGalleryDisplayEmailButton" runat="server" />
      <dnn:Label ID="lblChameleonGalleryDisplayDownloadButton" runat="server" />
      <asp:CheckBox ID="cbChameleonGalleryDisplayDownloadButton" runat="server" />
      <asp:Label ID="lblChameleonGalleryEffects" runat="server" Text="Chameleon Gallery Effects" />
      <dnn:Label ID="lblChameleonGallerySlideEffect" runat="server" />
      <asp:DropDownList ID="ddlChameleonGalleryTransitionEffect" runat="server">
        <asp:ListItem Value="fade">fade</asp:ListItem>
        <asp:ListItem Value="slide">slide</asp:ListItem>
      </asp:DropDownList>
      <dnn:Label ID="lblChameleonGalleryTransitionSpeed0" runat="server" />
      <asp:TextBox ID="tbChameleonGalleryIntervalSpeed" runat="server" Text="3000" />
      <asp:RequiredFieldValidator ID="rfvLightBoxGalleryNumberOfColumns24" runat="server" ControlToValidate="tbChameleonGalleryIntervalSpeed" ErrorMessage="*" Display="Dynamic" ValidationGroup="Chameleon" />
      <asp:CompareValidator ID="cvLightBoxGalleryNumberOfColumns24" runat="server" ControlToValidate="tbChameleonGalleryIntervalSpeed" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="Chameleon" />
      <asp:Label ID="lblChameleonGalleryAutoPLAy" runat="server" Text="Chameleon Gallery Auto PLAy" />
      <dnn:Label ID="lblChameleonGalleryDisplayPlayButton" runat="server" />
      <asp:CheckBox ID="cbChameleonGalleryAutoPlay" runat="server" />
      <dnn:Label ID="lblChameleonGalleryAutoPlayInterval" runat="server" />
      <asp:TextBox ID="tbChameleonGalleryAutoPlayInterval" runat="server" Text="3000" />
      <asp:RequiredFieldValidator ID="rfvLightBoxGalleryNumberOfColumns25" runat="server" ControlToValidate="tbChameleonGalleryAutoPlayInterval" ErrorMessage="*" Display="Dynamic" ValidationGroup="Chameleon" />
      <asp:CompareValidator ID="cvLightBoxGalleryNumberOfColumns25" runat="server" ControlToValidate="tbChameleonGalleryAutoPlayInterval" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="Chameleon" />
      <asp:Label ID="lblChameleonGalleryVideoOptions" runat="server" Text="Chameleon Gallery Video Options" />
      <dnn:Label ID="lblChameleonGalleryVideoPlayPlace" runat="server" />
      <asp:RadioButtonList ID="rblChameleonGalleryVideoPlayPlace" runat="server" RepeatDirection="Horizontal" RepeatLayout="Flow">
        <asp:ListItem Value="In main panel" Selected="True">In main panel</asp:ListItem>
        <asp:ListItem Value="In lightbox">In lightbox</asp:ListItem>
      </asp:RadioButtonList>
      <dnn:Label ID="lblLightBoxGalleryVideoPlayerSelect2" runat="server" />
      <asp:DropDownList ID="ddlChameleonGalleryVPSelectPlayer" runat="server" OnSelectedIndexChanged="ddlChameleonGalleryVPSelectPlayer_SelectedIndexChanged" AutoPostBack="true" CausesValidation="false">
        <asp:ListItem Value="0">0</asp:ListItem>
        <asp:ListItem Value="1">1</asp:ListItem>
      </asp:DropDownList>
      <asp:Panel ID="pnlFlowPlayerOptionsChameleon" runat="server">
        <asp:Label ID="lblFlowVideoScalingChameleon" runat="server" Text="Flow Video Scaling Chameleon" />
        <asp:DropDownList ID="ddlFlowPlayerScalingChameleon" runat="server">
          <asp:ListItem Value="fit">fit</asp:ListItem>
          <asp:ListItem Value="scale">scale</asp:ListItem>
          <asp:ListItem Value="orig">orig</asp:ListItem>
        </asp:DropDownList>
      </asp:Panel>
      <asp:Panel ID="pnlChameleonGalleryQtipOptions" runat="server">
        <dnn:Label ID="lblChameleonGalleryVideoPlayerSelectSkin" runat="server" />
        <asp:DropDownList ID="ddlChameleonGalleryVPSelectTheme" runat="server">
          <asp:ListItem Value="default">default</asp:ListItem>
          <asp:ListItem Value="dark">dark</asp:ListItem>
        </asp:DropDownList>
        <dnn:Label ID="lblLightBoxGalleryVideoPlayerPlayOnLoad1" runat="server" />
        <asp:CheckBox ID="cbChameleonGalleryPlayOnLoad" runat="server" />
        <dnn:Label ID="lblChameleonGalleryInitialVolume" runat="server" />
        <asp:TextBox ID="tbChameleonGalleryInitialVolume" runat="server" Text="0.6" />
        <asp:RequiredFieldValidator ID="rfvChameleonGalleryInitialVolume" runat="server" ControlToValidate="tbChameleonGalleryInitialVolume" ErrorMessage="*" Display="Dynamic" ValidationGroup="Chameleon" />
        <asp:RangeValidator ID="rvChameleonGalleryInitialVolume" runat="server" ControlToValidate="tbChameleonGalleryInitialVolume" Type="Double" MinimumValue="0" MaximumValue="1" ErrorMessage="*" Display="Dynamic" ValidationGroup="Chameleon" />
        <asp:Label ID="lblChameleonGalleryAudioOptions" runat="server" Text="Chameleon Gallery Audio Options" />
        <dnn:Label ID="lblChameleonGalleryAudioDisplay" runat="server" />
        <asp:RadioButtonList ID="rblChameleonGalleryAudioPlayPlace" runat="server" RepeatDirection="Horizontal" RepeatLayout="Flow">
          <asp:ListItem Value="In main panel" Selected="True">In main panel</asp:ListItem>
          <asp:ListItem Value="In lightbox">In lightbox</asp:ListItem>
        </asp:RadioButtonList>
        <dnn:Label ID="lblChameleonGalleryAudioPlayerPlayOnLoad" runat="server" />
        <asp:CheckBox ID="cbChameleonGalleryAudioPlayOnLoad" runat="server" />
        <asp:Label ID="lblChameleonGalleryFullscreen" runat="server" Text="Chameleon Gallery Fullscreen" />
        <dnn:Label ID="lblChameleonGalleryEnableFullscreen" runat="server" />
        <asp:CheckBox ID="cbChameleonGalleryEnableFullscreen" runat="server" OnCheckedChanged="cbChameleonGalleryEnableFullscreen_CheckedChanged" AutoPostBack="true" CausesValidation="false" />
        <dnn:Label ID="lblChameleonGalleryFullscreenAutohide" runat="server" />
        <asp:CheckBox ID="cbChameleonGalleryFullscreenAutohide" runat="server" />
        <asp:Label ID="lblChameleonGalleryToolTips" runat="server" Text="Chameleon Gallery Tool Tips" />
        <dnn:Label ID="lblChameleonGalleryShowTooltips" runat="server" />
        <asp:CheckBox ID="cbChameleonGalleryShowTooltips" runat="server" OnCheckedChanged="cbChameleonGalleryShowTooltips_CheckedChanged" AutoPostBack="true" CausesValidation="false" />
        <dnn:Label ID="lblChameleonGalleryShowTooltipsTitle" runat="server" />
        <asp:CheckBox ID="cbChameleonGalleryShowTooltipTitle" runat="server" />
        <dnn:Label ID="lblChameleonGalleryShowTooltipsDescription" runat="server" />
        <asp:CheckBox ID="cbChameleonGalleryShowTooltipDescription" runat="server" />
        <dnn:Label ID="lblChameleonGalleryShowTooltipsPosition" runat="server" />
        <asp:DropDownList ID="ddlChameleonGalleryToolTipPosition" runat="server">
          <asp:ListItem Value="top right">top right</asp:ListItem>
          <asp:ListItem Value="top left">top left</asp:ListItem>
          <asp:ListItem Value="bottom left">bottom left</asp:ListItem>
          <asp:ListItem Value="bottom right">bottom right</asp:ListItem>
        </asp:DropDownList>
        <dnn:Label ID="lblChameleonGalleryShowTooltipsStyle" runat="server" />
        <asp:DropDownList ID="ddlChameleonGalleryToolTipClasss" runat="server">
          <asp:ListItem Value="gallery1">gallery1</asp:ListItem>
          <asp:ListItem Value="gallery2">gallery2</asp:ListItem>
        </asp:DropDownList>
      </asp:Panel>
      <table><tr ID="trChameleonShowThumbsInLightbox" runat="server"><td>
        <dnn:Label ID="Label20" runat="server" />
        <asp:CheckBox ID="cbChameleonGalleryGalleryShowThumbnailsInLightbox" runat="server" />
      </td></tr></table>
      <table><tr ID="trChameleonShowTitleInLightbox" runat="server"><td>
        <dnn:Label ID="lblLightboxGalleryShowLightboxTitle1" runat="server" />
        <asp:CheckBox ID="cbChameleonGalleryShowLightboxTitle" runat="server" />
      </td></tr></table>
      <table><tr ID="trChameleonShowDescriptionInLightbox" runat="server"><td>
        <dnn:Label ID="lblLightboxGalleryLightboxDescription1" runat="server" />
        <asp:CheckBox ID="cbChameleonGalleryShowLightboxDescription" runat="server" />
      </td></tr></table>
      <dnn:Label ID="lblChameleonGalleryOpenMediaUrl" runat="server" />
      <asp:CheckBox ID="cbChameleonGalleryGalleryOpenMediaUrl" runat="server" OnCheckedChanged="cbChameleonGalleryGalleryOpenMediaUrl_CheckedChanged" AutoPostBack="true" CausesValidation="false" />
      <dnn:Label ID="lblChameleonGalleryOpenMediaUrlNewWindow" runat="server" />
      <asp:CheckBox ID="cbChameleonGalleryOpenMediaUrlNewWindow" runat="server" />
      <dnn:Label ID="lblChameleonGalleryOnClickNothing" runat="server" />
      <asp:CheckBox ID="cbChameleonGalleryOpenInLightbox" runat="server" OnCheckedChanged="cbChameleonGalleryNothigOnclick_CheckedChanged" AutoPostBack="true" CausesValidation="false" />
      <dnn:Label ID="lblChameleonGalleryRandomizeMedia" runat="server" />
      <asp:CheckBox ID="cbChameleonGalleryRandomizeMedia" runat="server" OnCheckedChanged="cbChameleonGalleryRandomizeMedia_CheckedChanged" AutoPostBack="true" CausesValidation="false" />
      <dnn:Label ID="lblChameleonGalleryGrayscaleThumbnails" runat="server" />
      <asp:CheckBox ID="cbChameleonGalleryCreateGrayScaleImages" runat="server" />
      <dnn:Label ID="lblChameleonGalleryEnableDragging" runat="server" />
      <asp:CheckBox ID="cbChameleonGalleryEnableItemDragging" runat="server" />
      <dnn:Label ID="lblMainImageResize" runat="server" />
      <asp:RadioButtonList ID="rblChameleonGalleryMainImageRsize" runat="server" OnSelectedIndexChanged="rblChameleonGalleryMainImageRsize_SelectedIndexChanged" AutoPostBack="true" CausesValidation="false" RepeatDirection="Horizontal" RepeatLayout="Flow">
        <asp:ListItem Value="fill" Selected="True">Fill</asp:ListItem>
        <asp:ListItem Value="fit">Fit</asp:ListItem>
      </asp:RadioButtonList>
      <table><tr ID="trChameleonGalleryFillColor" runat="server"><td>
        <dnn:Label ID="lblChameleonGalleryFillColor" runat="server" />
        <asp:TextBox ID="tbChameleonGalleryFillColor" runat="server" Text="#ffffff" />
        <asp:RegularExpressionValidator ID="revChameleonGalleryFillColor" runat="server" ControlToValidate="tbChameleonGalleryFillColor" ValidationExpression="^#?[0-9a-fA-F]{3,6}$" ErrorMessage="*" Display="Dynamic" ValidationGroup="Chameleon" />
        <asp:RequiredFieldValidator ID="rfvChameleonGalleryFillColor" runat="server" ControlToValidate="tbChameleonGalleryFillColor" ErrorMessage="*" Display="Dynamic" ValidationGroup="Chameleon" />
      </td></tr></table>
      <dnn:Label ID="lblChamaleonAlignTopLeft" runat="server" />
      <asp:DropDownList ID="ddlChameleonGalleryAlignimageinmainpanel" runat="server">
        <asp:ListItem Value="true">true</asp:ListItem>
        <asp:ListItem Value="false">false</asp:ListItem>
      </asp:DropDownList>
      <dnn:Label ID="lblChameleonGalleryMediaSorting" runat="server" />
      <asp:DropDownList ID="ddlChameleonGalleryMediaSort" runat="server">
        <asp:ListItem Value="SortOrderIndex">SortOrderIndex</asp:ListItem>
        <asp:ListItem Value="Title">Title</asp:ListItem>
        <asp:ListItem Value="DateCreated">DateCreated</asp:ListItem>
        <asp:ListItem Value="DateModified">DateModified</asp:ListItem>
      </asp:DropDownList>
      <asp:RadioButtonList ID="rblChameleonGalleryMediaSortType" runat="server" RepeatDirection="Horizontal" RepeatLayout="Flow">
        <asp:ListItem Value="Asc" Selected="True">Asc</asp:ListItem>
        <asp:ListItem Value="Desc">Desc</asp:ListItem>
      </asp:RadioButtonList>
      <asp:Label ID="lblChameleonGalleryStatus" runat="server" />
      <asp:LinkButton ID="btnChameleonGallerySave" runat="server" OnClick="btnChameleonGallerySave_Click" Text="Chameleon Gallery Save" ValidationGroup="Chameleon" />
      <asp:LinkButton ID="btnChameleonGallerySaveClose" runat="server" OnClick="btnChameleonGallerySaveClose_Click" Text="Chameleon Gallery Save Close" ValidationGroup="Chameleon" />
    </asp:Panel>
    <asp:Panel ID="pnlPortfolioPro" runat="server">
      <asp:Label ID="lblPortfolioPro" runat="server" Text="Portfolio Pro" />
      <asp:HiddenField ID="hfPortfolioProTemplate" runat="server" />
      <asp:DataList ID="dlPortfolioProPresets" runat="server" RepeatDirection="Horizontal"><ItemTemplate><asp:HiddenField ID="hf_presetName" runat="server" Value='<%# Eval("Name") %>' /><%# Eval("Name") %></ItemTemplate></asp:DataList>
      <dnn:Label ID="lblPortfolioProGridAdjustment" runat="server" />
      <asp:DropDownList ID="ddlPortfolioProGridAdjustment" runat="server">
        <asp:ListItem Value="0">0</asp:ListItem>
        <asp:ListItem Value="1">1</asp:ListItem>
        <asp:ListItem Value="2">2</asp:ListItem>
      </asp:DropDownList>
      <dnn:Label ID="lblPortfolioProDisplayNestedGalleries" runat="server" />
      <asp:CheckBox ID="cbPortfolioProDisplayNestedGalleries" runat="server" OnCheckedChanged="cbPortfolioProDisplayNestedGalleries_CheckedChanged" AutoPostBack="true" CausesValidation="false" />
      <asp:Label ID="Label17" runat="server" Text="Label17" />
      <asp:Label ID="Label18" runat="server" Text="Label18" />
      <asp:CheckBoxList ID="cblPortfolioProNestedGaleries" runat="server" DataSourceID="odsGallery" DataTextField="CategoryName" DataValueField="CategoryId" RepeatDirection="Horizontal" RepeatLayout="Flow">
      </asp:CheckBoxList>
      <asp:Label ID="lblPortfolioProSelectOneNestedGallery" runat="server" Text="Portfolio Pro Select One Nested Gallery" />
      <asp:CheckBox ID="cbPortfolioProSelectAllNestedGaleries" runat="server" OnCheckedChanged="cbPortfolioProSelectAllNestedGaleries_CheckedChanged" AutoPostBack="true" CausesValidation="false" />
      <asp:CheckBox ID="cbPortfolioProShowGalleryMediaCounter" runat="server" />
      <asp:CheckBox ID="cbPortfolioProShowAllButton" runat="server" OnCheckedChanged="cbPortfolioProShowAllButton_CheckedChanged" AutoPostBack="true" CausesValidation="false" />
      <table><tr ID="trPortfolioProAllButtonPosition" runat="server" Visible="false"><td>
        <dnn:Label ID="lblPortfolioProAllButtonPosition" runat="server" />
        <asp:DropDownList ID="ddlPortfolioProAllButtonPosition" runat="server">
          <asp:ListItem Value="top">top</asp:ListItem>
          <asp:ListItem Value="bottom">bottom</asp:ListItem>
        </asp:DropDownList>
      </td></tr></table>
      <asp:Panel ID="pnlPortfolioProNestedGalleries" runat="server" Visible="false">
        <asp:Panel ID="Panel2" runat="server">
          <dnn:Label ID="lblPortfolioProNestedAnimationType" runat="server" />
          <asp:DropDownList ID="ddlPortfolioProNestedAnimationType" runat="server">
            <asp:ListItem Value="0">0</asp:ListItem>
            <asp:ListItem Value="1">1</asp:ListItem>
            <asp:ListItem Value="2">2</asp:ListItem>
          </asp:DropDownList>
          <dnn:Label ID="lblPortfolioProNestedNavigationType" runat="server" />
          <asp:DropDownList ID="ddlPortfolioProNestedNavigationType" runat="server">
            <asp:ListItem Value="0">0</asp:ListItem>
            <asp:ListItem Value="1">1</asp:ListItem>
            <asp:ListItem Value="2">2</asp:ListItem>
          </asp:DropDownList>
        </asp:Panel>
      </asp:Panel>
      <asp:Label ID="lblPortfolioProThemeSelectionTitle" runat="server" Text="Portfolio Pro Theme Selection Title" />
      <dnn:Label ID="lblPortfolioProThemeSelection" runat="server" />
      <asp:DropDownList ID="ddlPortfolioProThemeSelection" runat="server">
        <asp:ListItem Value="default">default</asp:ListItem>
        <asp:ListItem Value="dark">dark</asp:ListItem>
      </asp:DropDownList>
      <asp:Label ID="lblPortfolioProTitleAndDescription" runat="server" Text="Portfolio Pro Title And Description" />
      <dnn:Label ID="lblPortfolioProShowMediaTitle" runat="server" />
      <asp:CheckBox ID="cbPortfolioProShowMediaTitle" runat="server" />
      <dnn:Label ID="lblPortfolioProShowMediaDescription" runat="server" />
      <asp:CheckBox ID="cbPortfolioProShowMediaDescription" runat="server" />
      <dnn:Label ID="lblPortfolioProShowSubtitle" runat="server" />
      <asp:CheckBox ID="cbPortfolioProShowSubtitle" runat="server" />
      <dnn:Label ID="lblPortfolioProCaptionAnimationType" runat="server" />
      <asp:DropDownList ID="ddlPortfolioProCaptionAnimationType" runat="server">
        <asp:ListItem Value="0">0</asp:ListItem>
        <asp:ListItem Value="1">1</asp:ListItem>
        <asp:ListItem Value="2">2</asp:ListItem>
      </asp:DropDownList>
      <asp:Label ID="lblPortfolioProThumbnails" runat="server" Text="Portfolio Pro Thumbnails" />
      <dnn:Label ID="lblPortfolioProThumbnailWidth" runat="server" />
      <asp:TextBox ID="tbPortfolioProThumbnailWidth" runat="server" Text="600" />
      <asp:RequiredFieldValidator ID="rfvPortfolioProThumbnailWidth" runat="server" ControlToValidate="tbPortfolioProThumbnailWidth" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlPortfolioPro" />
      <asp:CompareValidator ID="cvPortfolioProThumbnailWidth" runat="server" ControlToValidate="tbPortfolioProThumbnailWidth" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlPortfolioPro" />
      <dnn:Label ID="lblPortfolioProThumbnailHeight" runat="server" />
      <asp:TextBox ID="tbPortfolioProThumbnailHeight" runat="server" Text="400" />
      <asp:RequiredFieldValidator ID="rfvPortfolioProThumbnailHeight" runat="server" ControlToValidate="tbPortfolioProThumbnailHeight" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlPortfolioPro" />
      <asp:CompareValidator ID="cvPortfolioProThumbnailHeight" runat="server" ControlToValidate="tbPortfolioProThumbnailHeight" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlPortfolioPro" />
      <dnn:Label ID="lblPortfolioProItemsperPage" runat="server" />
      <asp:TextBox ID="tbPortfolioProItemsperPage" runat="server" Text="9" />
      <asp:RequiredFieldValidator ID="rfvPortfolioProItemsperPage" runat="server" ControlToValidate="tbPortfolioProItemsperPage" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlPortfolioPro" />
      <asp:CompareValidator ID="cvPortfolioProItemsperPage" runat="server" ControlToValidate="tbPortfolioProItemsperPage" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlPortfolioPro" />
      <dnn:Label ID="lblPortfolioProGapHorizontal" runat="server" />
      <asp:TextBox ID="tbPortfolioProGapHorizontal" runat="server" Text="10" />
      <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="tbPortfolioProGapHorizontal" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlPortfolioPro" />
      <asp:CompareValidator ID="CompareValidator1" runat="server" ControlToValidate="tbPortfolioProGapHorizontal" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlPortfolioPro" />
      <dnn:Label ID="lblPortfolioProGapVertical" runat="server" />
      <asp:TextBox ID="tbPortfolioProGapVertical" runat="server" Text="10" />
      <asp:RequiredFieldValidator ID="RequiredFieldValidator2" runat="server" ControlToValidate="tbPortfolioProGapVertical" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlPortfolioPro" />
      <asp:CompareValidator ID="CompareValidator2" runat="server" ControlToValidate="tbPortfolioProGapVertical" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlPortfolioPro" />
      <dnn:Label ID="lblPortfolioProImagesDisplaySpeed" runat="server" />
      <asp:TextBox ID="tbPortfolioProImagesDisplaySpeed" runat="server" Text="3000" />
      <asp:RequiredFieldValidator ID="RequiredFieldValidator3" runat="server" ControlToValidate="tbPortfolioProImagesDisplaySpeed" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlPortfolioPro" />
      <asp:CompareValidator ID="CompareValidator3" runat="server" ControlToValidate="tbPortfolioProImagesDisplaySpeed" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlPortfolioPro" />
      <dnn:Label ID="lblPortfolioProImagesDisplayType" runat="server" />
      <asp:DropDownList ID="ddlPortfolioProImagesDisplayType" runat="server">
        <asp:ListItem Value="0">0</asp:ListItem>
        <asp:ListItem Value="1">1</asp:ListItem>
        <asp:ListItem Value="2">2</asp:ListItem>
      </asp:DropDownList>
      <dnn:Label ID="lblPortfolioProEnableWebpImages" runat="server" />
      <asp:CheckBox ID="cbPortfolioProEnableWebpImages" runat="server" />
      <dnn:Label ID="lblPortfolioProWebpImageQuality" runat="server" />
      <asp:TextBox ID="tbPortfolioProWebpImageQuality" runat="server" Text="85" />
      <asp:RequiredFieldValidator ID="rfvPortfolioProWebpImageQuality" runat="server" ControlToValidate="tbPortfolioProWebpImageQuality" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlPortfolioPro" />
      <asp:CompareValidator ID="cvPortfolioProWebpImageQuality" runat="server" ControlToValidate="tbPortfolioProWebpImageQuality" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlPortfolioPro" />
      <asp:RangeValidator ID="rvPortfolioProWebpImageQuality" runat="server" ControlToValidate="tbPortfolioProWebpImageQuality" Type="Integer" MinimumValue="1" MaximumValue="100" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlPortfolioPro" />
      <asp:Label ID="lblPortfolioProLightboxOptions" runat="server" Text="Portfolio Pro Lightbox Options" />
      <table><tr ID="trPortfolioProOpenInLightbox" runat="server"><td>
        <dnn:Label ID="lblPortfolioProOpenInLightbox" runat="server" />
        <asp:RadioButtonList ID="rblPortfolioProOpenInLightbox" runat="server" RepeatDirection="Horizontal" RepeatLayout="Flow">
          <asp:ListItem Value="0" Selected="True">0</asp:ListItem>
          <asp:ListItem Value="1">1</asp:ListItem>
          <asp:ListItem Value="2">2</asp:ListItem>
        </asp:RadioButtonList>
      </td></tr></table>
      <dnn:Label ID="lblPortfolioProShowImageCounter" runat="server" />
      <asp:CheckBox ID="cbPortfolioProShowImageCounter" runat="server" />
      <dnn:Label ID="lblPortfolioProShowTitleInLightbox" runat="server" />
      <asp:CheckBox ID="cbPortfolioProShowTitleInLightbox" runat="server" />
      <dnn:Label ID="lblPortfolioProShowDescriptionInLightbox" runat="server" />
      <asp:CheckBox ID="cbPortfolioProShowDescriptionInLightbox" runat="server" />
      <table><tr ID="trPortfolioProInlinePostion" runat="server"><td>
        <dnn:Label ID="lblPortfolioProInlinePostion" runat="server" />
        <asp:DropDownList ID="ddlPortfolioProInlinePosition" runat="server">
          <asp:ListItem Value="0">0</asp:ListItem>
          <asp:ListItem Value="1">1</asp:ListItem>
          <asp:ListItem Value="2">2</asp:ListItem>
        </asp:DropDownList>
      </td></tr></table>
      <dnn:Label ID="lblPortfolioProDetailTarget" runat="server" />
      <asp:DropDownList ID="ddlPortfolioProDetailTarget" runat="server">
        <asp:ListItem Value="0">0</asp:ListItem>
        <asp:ListItem Value="1">1</asp:ListItem>
        <asp:ListItem Value="2">2</asp:ListItem>
      </asp:DropDownList>
      <asp:Label ID="lblPortfolioProSortingTitle" runat="server" Text="Portfolio Pro Sorting Title" />
      <dnn:Label ID="lblPortfolioProSorting" runat="server" />
      <asp:DropDownList ID="ddlPortfolioProSorting" runat="server">
        <asp:ListItem Value="SortOrderIndex">SortOrderIndex</asp:ListItem>
        <asp:ListItem Value="Title">Title</asp:ListItem>
        <asp:ListItem Value="DateCreated">DateCreated</asp:ListItem>
        <asp:ListItem Value="DateModified">DateModified</asp:ListItem>
      </asp:DropDownList>
      <asp:RadioButtonList ID="rblPortfolioProSorting" runat="server" RepeatDirection="Horizontal" RepeatLayout="Flow">
        <asp:ListItem Value="Asc" Selected="True">Asc</asp:ListItem>
        <asp:ListItem Value="Desc">Desc</asp:ListItem>
      </asp:RadioButtonList>
      <asp:Label ID="lblPortfolioProSettingsStatus" runat="server" />
      <asp:LinkButton ID="btnSatvePortfolioProSettings" runat="server" Text="Satve Portfolio Pro Settings" ValidationGroup="pnlPortfolioPro" />
      <asp:LinkButton ID="btnPortfolioProSaveClose" runat="server" Text="Portfolio Pro Save Close" ValidationGroup="pnlPortfolioPro" />
    </asp:Panel>
    <asp:Panel ID="pnlTableGallery" runat="server">
      <asp:Label ID="lblLightboxGalleryDisplaySettings" runat="server" Text="Lightbox Gallery Display Settings" />
      <asp:Label ID="lblLightboxCaptionSliderSettings" runat="server" Text="Lightbox Caption Slider Settings" />
      <dnn:Label ID="lblLightboxTemplateSelect" runat="server" />
      <asp:DropDownList ID="ddlLightboxTemplateSelect" runat="server" OnSelectedIndexChanged="ddlLightboxTemplateSelect_SelectedIndexChanged" AutoPostBack="true" CausesValidation="false">
        <asp:ListItem Value="Basic">Basic</asp:ListItem>
        <asp:ListItem Value="Default">Default</asp:ListItem>
      </asp:DropDownList>
      <asp:Label ID="lblLightboxTemplateInfo" runat="server" />
      <dnn:Label ID="lblLightBoxGalleryThemeSelect" runat="server" />
      <asp:DropDownList ID="ddlTGThemeSelect" runat="server">
      </asp:DropDownList>
      <table><tr ID="trLBResFixedSelect" runat="server"><td>
        <dnn:Label ID="lblLightboxSelectLayoutType" runat="server" />
        <asp:RadioButtonList ID="rblLightBoxLayoutTypeSelect" runat="server" RepeatDirection="Horizontal" RepeatLayout="Flow">
          <asp:ListItem Value="1" Selected="True">1</asp:ListItem>
          <asp:ListItem Value="2">2</asp:ListItem>
        </asp:RadioButtonList>
      </td></tr></table>
      <table><tr ID="trLBMediaTypeSelect" runat="server"><td>
        <dnn:Label ID="lblLBMediaSelect" runat="server" />
        <asp:CheckBoxList ID="cblLBMediaSelect" runat="server" RepeatDirection="Horizontal" RepeatLayout="Flow">
          <asp:ListItem Value="image">Images</asp:ListItem>
          <asp:ListItem Value="video">Videos</asp:ListItem>
          <asp:ListItem Value="audio">Audio</asp:ListItem>
        </asp:CheckBoxList>
        <asp:CustomValidator ID="cvEventsValidator" runat="server" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlTableGallery" />
      </td></tr></table>
      <dnn:Label ID="lblLightboxGalleryDispplayNestedGalleries" runat="server" />
      <asp:CheckBox ID="cbLightboxGalleryDisplayNestedGalleries" runat="server" OnCheckedChanged="cbTGDisplayNestedGalleries_CheckedChanged" AutoPostBack="true" CausesValidation="false" />
      <asp:Label ID="lblLightboxGalleryNestedGallerySettings" runat="server" Text="Lightbox Gallery Nested Gallery Settings" />
      <asp:Label ID="lblLightboxGalleryNestedGallerySelection" runat="server" Text="Lightbox Gallery Nested Gallery Selection" />
      <asp:CheckBoxList ID="cblLightboxGalleryNestedGallerySelection" runat="server" OnDataBound="cblTGNGGallerySelection_DataBound" OnSelectedIndexChanged="cblTGNGGallerySelection_SelectedIndexChanged" AutoPostBack="true" CausesValidation="false" DataSourceID="odsGallery" DataTextField="CategoryName" DataValueField="CategoryId" RepeatDirection="Horizontal" RepeatLayout="Flow">
      </asp:CheckBoxList>
      <table><tr ID="trShowGalleryOwner" runat="server"><td>
        <asp:Label ID="lblLightboxGalleryNoNestedGalleryError" runat="server" Text="Lightbox Gallery No Nested Gallery Error" Visible="false" />
        <asp:CheckBox ID="cbLightboxGalleryNestedShowAllGalleries" runat="server" OnCheckedChanged="cbTGNGShowAllGalleries_CheckedChanged" AutoPostBack="true" CausesValidation="false" />
        <asp:CheckBox ID="cbLightboxGalleryNestedShowGalleryName" runat="server" />
        <asp:CheckBox ID="cbLightboxGalleryNestedShowGalleryDescription" runat="server" />
        <asp:CheckBox ID="cbLightboxGalleryNestedShowGalleryOwner" runat="server" />
      </td></tr></table>
      <asp:Panel ID="pnlNestedGalleriesOptions" runat="server" Visible="false">
        <asp:Panel ID="pnlTGNGGallerySettings" runat="server">
          <asp:Label ID="lblLightboxGalleryNestedImageWidth" runat="server" Text="Lightbox Gallery Nested Image Width" />
          <asp:TextBox ID="tbTGNGImageWidth" runat="server" Text="600" />
          <asp:RequiredFieldValidator ID="rfvLightboxGalleryNestedImageWidth" runat="server" ControlToValidate="tbTGNGImageWidth" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlTableGallery" />
          <asp:CompareValidator ID="cvLightboxGalleryNestedImageWidth" runat="server" ControlToValidate="tbTGNGImageWidth" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlTableGallery" />
          <asp:Label ID="lblLightboxGalleryImageHeight" runat="server" Text="Lightbox Gallery Image Height" />
          <asp:TextBox ID="tbTGNGImageHeight" runat="server" Text="400" />
          <asp:RequiredFieldValidator ID="rfvLightboxGalleryNestedImageHeight" runat="server" ControlToValidate="tbTGNGImageHeight" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlTableGallery" />
          <asp:CompareValidator ID="cvLightboxGalleryNestedImageHeight" runat="server" ControlToValidate="tbTGNGImageHeight" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlTableGallery" />
          <asp:Label ID="lblLightboxGalleryNestedNumberOfColumns" runat="server" Text="Lightbox Gallery Nested Number Of Columns" />
          <asp:TextBox ID="tbTGNGColumns" runat="server" Text="3" />
          <asp:RequiredFieldValidator ID="rfvLightboxGalleryNestedNumberOfColumns" runat="server" ControlToValidate="tbTGNGColumns" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlTableGallery" />
          <asp:CompareValidator ID="cvLightboxGalleryNestedNumberOfColumns" runat="server" ControlToValidate="tbTGNGColumns" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlTableGallery" />
          <asp:Label ID="lblLightboxGalleryNestedNumberOfItems" runat="server" Text="Lightbox Gallery Nested Number Of Items" />
          <asp:TextBox ID="tbTGNGItems" runat="server" Text="9" />
          <asp:RequiredFieldValidator ID="rfvLightboxGalleryNestedNumberOfColumns0" runat="server" ControlToValidate="tbTGNGItems" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlTableGallery" />
          <asp:CompareValidator ID="cvLightboxGalleryNestedNumberOfColumns0" runat="server" ControlToValidate="tbTGNGItems" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlTableGallery" />
          <asp:CheckBox ID="cbLightboxGalleryNestedProportionalyResize" runat="server" OnCheckedChanged="cbTGNGGalResize_CheckedChanged" AutoPostBack="true" CausesValidation="false" />
          <asp:CheckBox ID="cbLightboxGalleryNestedResizeCrop" runat="server" OnCheckedChanged="cbTGNGGalResizeCrop_CheckedChanged" AutoPostBack="true" CausesValidation="false" />
          <asp:CheckBox ID="cbLightboxGalleryNestedShowBreadcrumbs" runat="server" />
          <asp:CheckBox ID="cbLightboxGalleryNestedShowGalleryInfo" runat="server" />
          <dnn:Label ID="lblLightboxNestGalleryButtonPos" runat="server" />
          <asp:RadioButtonList ID="rblLBNestedButtonPos" runat="server" RepeatDirection="Horizontal" RepeatLayout="Flow">
            <asp:ListItem Value="top" Selected="True">top</asp:ListItem>
            <asp:ListItem Value="bottom">bottom</asp:ListItem>
          </asp:RadioButtonList>
          <dnn:Label ID="lblLightboxNestGallerySorting" runat="server" />
          <asp:DropDownList ID="ddlLBNestedSorting" runat="server">
            <asp:ListItem Value="SortOrderIndex">SortOrderIndex</asp:ListItem>
            <asp:ListItem Value="CategoryName">CategoryName</asp:ListItem>
            <asp:ListItem Value="DateCreated">DateCreated</asp:ListItem>
            <asp:ListItem Value="DateModified">DateModified</asp:ListItem>
          </asp:DropDownList>
          <asp:RadioButtonList ID="rblLightboxNestedSortingAscDesc" runat="server" RepeatDirection="Horizontal" RepeatLayout="Flow">
            <asp:ListItem Value="SortOrderIndex" Selected="True">SortOrderIndex</asp:ListItem>
            <asp:ListItem Value="CategoryName">CategoryName</asp:ListItem>
            <asp:ListItem Value="DateCreated">DateCreated</asp:ListItem>
            <asp:ListItem Value="DateModified">DateModified</asp:ListItem>
          </asp:RadioButtonList>
          <asp:CheckBox ID="cbLightboxGalleryNestedRegenerateThumbnails" runat="server" />
        </asp:Panel>
      </asp:Panel>
      <dnn:Label ID="lblLightboxGalleryShowTitle" runat="server" />
      <asp:CheckBox ID="cbTGShowTitle" runat="server" />
      <dnn:Label ID="lblLightboxGalleryShowDescription" runat="server" />
      <asp:CheckBox ID="cbTGShowDescription" runat="server" />
      <dnn:Label ID="lblLightboxGalleryShowMediaTitle" runat="server" />
      <asp:CheckBox ID="cbLightboxGalleryShowMediaTitle" runat="server" />
      <dnn:Label ID="lblLightboxGalleryShowMediaDescription" runat="server" />
      <asp:CheckBox ID="cbLightboxGalleryShowMediaDescription" runat="server" />
      <table><tr ID="trLBShowLightboxTitle" runat="server"><td>
        <dnn:Label ID="lblLightboxGalleryShowLightboxTitle" runat="server" />
        <asp:CheckBox ID="cbLightboxGalleryShowLightboxTitle" runat="server" />
      </td></tr></table>
      <dnn:Label ID="lblLightboxGalleryLightboxDescription" runat="server" />
      <asp:CheckBox ID="cbTGShowLightboxDescription" runat="server" OnCheckedChanged="cbTGShowLightboxDescription_CheckedChanged" AutoPostBack="true" CausesValidation="false" />
      <table><tr ID="trLBShowLightboxDescription" runat="server"><td>
        <asp:Panel ID="pnlLightboxToolTipOptions" runat="server" Visible="false">
          <asp:Label ID="lblLightBoxToolTipOptions" runat="server" Text="Light Box Tool Tip Options" />
          <asp:Label ID="lblLightboxShowTooltips" runat="server" Text="Lightbox Show Tooltips" />
          <asp:CheckBox ID="cbShowToolTips" runat="server" />
          <asp:Label ID="lblLightboxTargetPosition" runat="server" Text="Lightbox Target Position" />
          <asp:DropDownList ID="ddlLightboxTargetPosition" runat="server">
            <asp:ListItem Value="top left">top left</asp:ListItem>
            <asp:ListItem Value="top right">top right</asp:ListItem>
            <asp:ListItem Value="bottom left">bottom left</asp:ListItem>
            <asp:ListItem Value="bottom right">bottom right</asp:ListItem>
          </asp:DropDownList>
          <asp:Label ID="lblLightboxTooltipPosition" runat="server" Text="Lightbox Tooltip Position" />
          <asp:DropDownList ID="ddlLightboxTooltipPosition" runat="server">
            <asp:ListItem Value="top left">top left</asp:ListItem>
            <asp:ListItem Value="top right">top right</asp:ListItem>
            <asp:ListItem Value="bottom left">bottom left</asp:ListItem>
            <asp:ListItem Value="bottom right">bottom right</asp:ListItem>
          </asp:DropDownList>
          <asp:Label ID="lblLightboxShowEffect" runat="server" Text="Lightbox Show Effect" />
          <asp:DropDownList ID="ddlLightboxShoweffect" runat="server">
            <asp:ListItem Value="fade">fade</asp:ListItem>
            <asp:ListItem Value="slide">slide</asp:ListItem>
            <asp:ListItem Value="none">none</asp:ListItem>
          </asp:DropDownList>
          <asp:Label ID="lblLightboxShowEffectDuration" runat="server" Text="Lightbox Show Effect Duration" />
          <asp:TextBox ID="tbLightboxTooltipShowDuration" runat="server" Text="3000" />
          <asp:RequiredFieldValidator ID="rfvLightBoxGalleryNumberOfColumns1" runat="server" ControlToValidate="tbLightboxTooltipShowDuration" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlTableGallery" />
          <asp:CompareValidator ID="cvLightBoxGalleryNumberOfColumns1" runat="server" ControlToValidate="tbLightboxTooltipShowDuration" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlTableGallery" />
          <asp:Label ID="lblLightboxShowHideEffect" runat="server" Text="Lightbox Show Hide Effect" />
          <asp:DropDownList ID="ddlLightboxHideEffect" runat="server">
            <asp:ListItem Value="fade">fade</asp:ListItem>
            <asp:ListItem Value="slide">slide</asp:ListItem>
            <asp:ListItem Value="none">none</asp:ListItem>
          </asp:DropDownList>
          <asp:Label ID="lblLightboxHideEffectDuration" runat="server" Text="Lightbox Hide Effect Duration" />
          <asp:TextBox ID="tbLightboxTooltipHideDuration" runat="server" Text="3000" />
          <asp:RequiredFieldValidator ID="rfvLightBoxGalleryNumberOfColumns2" runat="server" ControlToValidate="tbLightboxTooltipHideDuration" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlTableGallery" />
          <asp:CompareValidator ID="cvLightBoxGalleryNumberOfColumns2" runat="server" ControlToValidate="tbLightboxTooltipHideDuration" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlTableGallery" />
          <asp:Label ID="lblLightboxTooltipBorder" runat="server" Text="Lightbox Tooltip Border" />
          <asp:TextBox ID="tbLightboxTooltipBorder" runat="server" Text="10" />
          <asp:RequiredFieldValidator ID="rfvLightBoxGalleryNumberOfColumns3" runat="server" ControlToValidate="tbLightboxTooltipBorder" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlTableGallery" />
          <asp:CompareValidator ID="cvLightBoxGalleryNumberOfColumns3" runat="server" ControlToValidate="tbLightboxTooltipBorder" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlTableGallery" />
          <asp:Label ID="lblLightboxTooltipCornerRadius" runat="server" Text="Lightbox Tooltip Corner Radius" />
          <asp:TextBox ID="tbLightboxTooltipCornerRadius" runat="server" Text="10" />
          <asp:RequiredFieldValidator ID="rfvLightBoxGalleryNumberOfColumns4" runat="server" ControlToValidate="tbLightboxTooltipCornerRadius" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlTableGallery" />
          <asp:CompareValidator ID="cvLightBoxGalleryNumberOfColumns4" runat="server" ControlToValidate="tbLightboxTooltipCornerRadius" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlTableGallery" />
          <asp:Label ID="lblLightboxTooltipTheme" runat="server" Text="Lightbox Tooltip Theme" />
          <asp:DropDownList ID="ddlLightboxTooltipTheme" runat="server">
            <asp:ListItem Value="gallery1">gallery1</asp:ListItem>
            <asp:ListItem Value="gallery2">gallery2</asp:ListItem>
          </asp:DropDownList>
        </asp:Panel>
      </td></tr></table>
      <table><tr ID="trLBShowLightboxThumbnails" runat="server"><td>
        <dnn:Label ID="lblLightboxGalleryLightboxThumbnails" runat="server" />
        <asp:CheckBox ID="cbLightboxGalleryLightboxThumbnails" runat="server" />
      </td></tr></table>
      <table><tr ID="trLBShowLightboxSlideshow" runat="server"><td>
        <dnn:Label ID="lblLightboxGalleryLightboxSlideShow" runat="server" />
        <asp:CheckBox ID="cbLightBoxSlideShow" runat="server" OnCheckedChanged="cbLightBoxSlideShow_CheckedChanged" AutoPostBack="true" CausesValidation="false" />
      </td></tr></table>
      <table><tr ID="trLBShowLightboxSlideshowPause" runat="server"><td>
        <dnn:Label ID="lblLightBoxGallerySlideShowPause" runat="server" />
        <asp:TextBox ID="tbLightboxSSDuration" runat="server" Text="3000" />
        <asp:RequiredFieldValidator ID="rfvLightBoxGalleryNumberOfColumns9" runat="server" ControlToValidate="tbLightboxSSDuration" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlTableGallery" />
        <asp:CompareValidator ID="cvLightBoxGalleryNumberOfColumns9" runat="server" ControlToValidate="tbLightboxSSDuration" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlTableGallery" />
      </td></tr></table>
      <table><tr ID="trLBShowLightboxSlideshowAutoplay" runat="server"><td>
        <dnn:Label ID="lblLightBoxGallerySlideShowAutoPlay" runat="server" />
        <asp:CheckBox ID="cbTBLightBoxSSAP" runat="server" />
      </td></tr></table>
      <table><tr ID="trLBShowLightboxAnimSpeed" runat="server"><td>
        <dnn:Label ID="lblLightBoxGalleryAnimationSpeed" runat="server" />
        <asp:DropDownList ID="ddlTGLightboxAnimationSpeed" runat="server">
          <asp:ListItem Value="fast">fast</asp:ListItem>
          <asp:ListItem Value="normal">normal</asp:ListItem>
          <asp:ListItem Value="slow">slow</asp:ListItem>
        </asp:DropDownList>
      </td></tr></table>
      <dnn:Label ID="lblLightBoxGalleryOpenMediaUrl" runat="server" />
      <asp:CheckBox ID="cbLightBoxGalleryOpenMediaUrl" runat="server" OnCheckedChanged="cbTGOpenMediaUrl_CheckedChanged" AutoPostBack="true" CausesValidation="false" />
      <dnn:Label ID="lblLightBoxGalleryOpenMediaUrlNewWindow" runat="server" />
      <asp:CheckBox ID="cbLightBoxGalleryOpenMediaUrlNewWindow" runat="server" />
      <dnn:Label ID="lblLightBoxGalleryNumberOfColumns" runat="server" />
      <asp:TextBox ID="tbTGNumberOfColumns" runat="server" Text="3" />
      <asp:RequiredFieldValidator ID="rfvLightBoxGalleryNumberOfColumns" runat="server" ControlToValidate="tbTGNumberOfColumns" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlTableGallery" />
      <asp:CompareValidator ID="cvLightBoxGalleryNumberOfColumns" runat="server" ControlToValidate="tbTGNumberOfColumns" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlTableGallery" />
      <dnn:Label ID="lblLightBoxGalleryImageWidth" runat="server" />
      <asp:TextBox ID="tbTGImageWidth" runat="server" Text="600" />
      <asp:RequiredFieldValidator ID="rfvLightBoxGalleryImageWidth" runat="server" ControlToValidate="tbTGImageWidth" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlTableGallery" />
      <asp:CompareValidator ID="cvLightBoxGalleryImageWidth" runat="server" ControlToValidate="tbTGImageWidth" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlTableGallery" />
      <dnn:Label ID="lblLightBoxGallerySetImageHeight" runat="server" />
      <asp:TextBox ID="tbTGImageHeight" runat="server" Text="400" />
      <asp:RequiredFieldValidator ID="rfvLightBoxGalleryImageHeight" runat="server" ControlToValidate="tbTGImageHeight" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlTableGallery" />
      <asp:CompareValidator ID="cvLightBoxGalleryImageHeight" runat="server" ControlToValidate="tbTGImageHeight" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlTableGallery" />
      <dnn:Label ID="lblLightBoxGalleryNumberOfItems" runat="server" />
      <asp:TextBox ID="tbTGItems" runat="server" Text="9" />
      <asp:RequiredFieldValidator ID="rfvLightBoxGalleryNumberOfItems" runat="server" ControlToValidate="tbTGItems" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlTableGallery" />
      <asp:CompareValidator ID="cvLightBoxGalleryNumberOfItems" runat="server" ControlToValidate="tbTGItems" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlTableGallery" />
      <dnn:Label ID="lblLightBoxGalleryCropImages" runat="server" />
      <asp:CheckBox ID="cbLightBoxGallerySmartCropVertical" runat="server" OnCheckedChanged="cbSmartCropVertical_CheckedChanged" AutoPostBack="true" CausesValidation="false" />
      <dnn:Label ID="lblLightBoxGalleryResizeCrop" runat="server" />
      <asp:CheckBox ID="cbLightBoxGalleryResizeAndCrop" runat="server" OnCheckedChanged="cbTGSmartResizeAndCrop_CheckedChanged" AutoPostBack="true" CausesValidation="false" />
      <dnn:Label ID="lblLightBoxGalleryEnableWebpImages" runat="server" />
      <asp:CheckBox ID="cbLightBoxGalleryEnableWebpImages" runat="server" />
      <dnn:Label ID="lblLightBoxGalleryWebpImageQuality" runat="server" />
      <asp:TextBox ID="tbLightBoxGalleryWebpImageQuality" runat="server" Text="85" />
      <asp:RequiredFieldValidator ID="rfvLightBoxGalleryWebpImageQuality" runat="server" ControlToValidate="tbLightBoxGalleryWebpImageQuality" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlTableGallery" />
      <asp:CompareValidator ID="cvLightBoxGalleryWebpImageQuality" runat="server" ControlToValidate="tbLightBoxGalleryWebpImageQuality" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlTableGallery" />
      <asp:RangeValidator ID="rvLightBoxGalleryWebpImageQuality" runat="server" ControlToValidate="tbLightBoxGalleryWebpImageQuality" Type="Integer" MinimumValue="1" MaximumValue="100" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlTableGallery" />
      <dnn:Label ID="lblLightBoxRandomizeMedia" runat="server" />
      <asp:CheckBox ID="cbLightBoxRandomizeMedia" runat="server" OnCheckedChanged="cbLightBoxRandomizeMedia_CheckedChanged" AutoPostBack="true" CausesValidation="false" />
      <dnn:Label ID="lblLightBoxMediaSorting" runat="server" />
      <asp:DropDownList ID="ddlLBMediaSorting" runat="server">
        <asp:ListItem Value="SortOrderIndex">SortOrderIndex</asp:ListItem>
        <asp:ListItem Value="Title">Title</asp:ListItem>
        <asp:ListItem Value="DateCreated">DateCreated</asp:ListItem>
        <asp:ListItem Value="DateModified">DateModified</asp:ListItem>
      </asp:DropDownList>
      <asp:RadioButtonList ID="rblLightboxSortingAscending" runat="server" RepeatDirection="Horizontal" RepeatLayout="Flow">
        <asp:ListItem Value="Asc" Selected="True">Asc</asp:ListItem>
        <asp:ListItem Value="Desc">Desc</asp:ListItem>
      </asp:RadioButtonList>
      <dnn:Label ID="lblLightBoxAjaxPreloader" runat="server" />
      <asp:RadioButtonList ID="rblLighboxPreloaderType" runat="server" RepeatDirection="Horizontal" RepeatLayout="Flow">
        <asp:ListItem Value="0" Selected="True">0</asp:ListItem>
        <asp:ListItem Value="1">1</asp:ListItem>
        <asp:ListItem Value="2">2</asp:ListItem>
      </asp:RadioButtonList>
      <dnn:Label ID="lblLightBoxShowDownload" runat="server" />
      <asp:CheckBox ID="cbLightBoxShowDownloadLink" runat="server" OnCheckedChanged="cbLightBoxShowDownloadLink_CheckedChanged" AutoPostBack="true" CausesValidation="false" />
      <asp:Panel ID="pnlLightboxDownloadOptions" runat="server" Visible="false">
        <asp:Label ID="lblLighboxSelectDownloadRoles" runat="server" Text="Lighbox Select Download Roles" />
        <asp:GridView ID="gvLightboxDownloadRoles" runat="server" OnRowDataBound="gvLightboxDownloadRoles_RowDataBound" AutoGenerateColumns="false">
          <Columns><asp:TemplateField HeaderText="RoleName"><ItemTemplate><asp:Label ID="lblRoleName" runat="server" Text='<%# Eval("RoleName") %>' /></ItemTemplate></asp:TemplateField>
            <asp:TemplateField HeaderText="Select Light Box Download Role"><ItemTemplate><asp:CheckBox ID="cbSelectLightBoxDownloadRole" runat="server" Checked='<%# Eval("View") %>' /></ItemTemplate></asp:TemplateField></Columns>
        </asp:GridView>
        <asp:CheckBox ID="cbLightboxUseViewAsDownload" runat="server" />
      </asp:Panel>
      <dnn:Label ID="lblLightBoxEnableFullscreen" runat="server" />
      <asp:CheckBox ID="cbLightboxEnableFullscreen" runat="server" OnCheckedChanged="cbLightboxEnableFullscreen_CheckedChanged" AutoPostBack="true" CausesValidation="false" />
      <asp:Panel ID="pnlLightboxFullscreenOptions" runat="server" Visible="false">
        <dnn:Label ID="lblLightboxFullscreenThemeSelect" runat="server" />
        <asp:DropDownList ID="ddlTGFullscreenThemeSelect" runat="server">
        </asp:DropDownList>
        <dnn:Label ID="lblLightboxFullscreenNavbar" runat="server" />
        <asp:CheckBox ID="cbLightBoxShowNavigationBar" runat="server" />
        <dnn:Label ID="lblLightboxFullscreenMenuType" runat="server" />
        <asp:DropDownList ID="ddlLightboxFullscreenMenuStyle" runat="server">
          <asp:ListItem Value="default">default</asp:ListItem>
          <asp:ListItem Value="dark">dark</asp:ListItem>
        </asp:DropDownList>
        <dnn:Label ID="lblLightboxFullscreenDropDownImages" runat="server" />
        <asp:DropDownList ID="ddlLightboxFullscreenDropDownStyle" runat="server">
        </asp:DropDownList>
        <dnn:Label ID="lblLightboxFullscreenShowArrows" runat="server" />
        <asp:CheckBox ID="cbLightboxFullscreenShowArrows" runat="server" />
        <dnn:Label ID="lblLightboxFullscreenAutoHideNavigationArrows" runat="server" />
        <asp:CheckBox ID="cbLightboxFullscreenAutoHideArrows" runat="server" />
        <dnn:Label ID="lblLightboxFullscreenArrows" runat="server" />
        <asp:DropDownList ID="ddlLightboxFullscreenArrows" runat="server">
        </asp:DropDownList>
        <dnn:Label ID="lblLightboxFullscreenGalleryTitle" runat="server" />
        <asp:TextBox ID="tbLightboxFullscreenTitle" runat="server" />
      </asp:Panel>
      <dnn:Label ID="lblLightBoxShowSocialSharingButtons" runat="server" />
      <asp:CheckBox ID="cbLighboxShowSharingButtons" runat="server" OnCheckedChanged="cbLighboxShowSharingButtons_CheckedChanged" AutoPostBack="true" CausesValidation="false" />
      <asp:Panel ID="pnlLightboxSharingButtonsOptions" runat="server" Visible="false">
        <dnn:Label ID="lblLightboxSharingButtonFacebook" runat="server" />
        <asp:CheckBox ID="cbLightboxSharingButtonFacebook" runat="server" />
        <dnn:Label ID="lblLightboxSharingButtonGooglePlus" runat="server" />
        <asp:CheckBox ID="cbLightboxSharingButtonGooglePlus" runat="server" />
        <dnn:Label ID="lblLightboxSharingButtonTwitter" runat="server" />
        <asp:CheckBox ID="cbLightboxSharingButtonTwitter" runat="server" />
        <dnn:Label ID="lblLightboxSharingButtonPinterest" runat="server" />
        <asp:CheckBox ID="cbLightboxSharingButtonPinterest" runat="server" />
      </asp:Panel>
      <asp:Label ID="lblLightBoxGalleryViseoPlayerSettings" runat="server" Text="Light Box Gallery Viseo Player Settings" />
      <dnn:Label ID="lblLightBoxGalleryVideoPlayerSelect" runat="server" />
      <asp:DropDownList ID="ddlTGVPSelectPlayer" runat="server" OnSelectedIndexChanged="ddlTGVPSelectPlayer_SelectedIndexChanged" AutoPostBack="true" CausesValidation="false">
        <asp:ListItem Value="0">0</asp:ListItem>
        <asp:ListItem Value="1">1</asp:ListItem>
      </asp:DropDownList>
      <dnn:Label ID="lblLightBoxGalleryVideoPlayerSelectSkin" runat="server" />
      <asp:DropDownList ID="ddlTGVPSelectTheme" runat="server">
        <asp:ListItem Value="default">default</asp:ListItem>
        <asp:ListItem Value="dark">dark</asp:ListItem>
      </asp:DropDownList>
      <dnn:Label ID="lblLightBoxGalleryVideoPlayerPlayOnLoad" runat="server" />
      <asp:CheckBox ID="cbTGVPPlayOnLoad" runat="server" />
      <dnn:Label ID="lblLightBoxGalleryViseoPlayerPlayOnLoad" runat="server" />
      <asp:CheckBox ID="cbTGVPShowDescription" runat="server" />
      <dnn:Label ID="lblTGVPAllowFullscreen" runat="server" />
      <asp:CheckBox ID="cbTGVPAllowFullscreen" runat="server" />
      <dnn:Label ID="lblLightBoxGalleryVideoPlayerPlayQTInFlash" runat="server" />
      <asp:CheckBox ID="cbTGVPPlayQTinFlash" runat="server" />
      <asp:Label ID="lblLightBoxGalleryAudioPlayerSettings" runat="server" Text="Light Box Gallery Audio Player Settings" />
      <dnn:Label ID="lblLightBoxGalleryAudioPlayerPlayOnLoad" runat="server" />
      <asp:CheckBox ID="cbTGAPPlayOnLoad" runat="server" />
      <asp:Label ID="lblLightBoxGalleryStatus" runat="server" />
      <asp:LinkButton ID="btnLightBoxGallerySave" runat="server" OnClick="btnTableGallerySave_Click" Text="Light Box Gallery Save" ValidationGroup="pnlTableGallery" />
      <asp:LinkButton ID="btnASSGallerySaveClose" runat="server" OnClick="btnTGSaveClose_Click" Text="ASSGallery Save Close" ValidationGroup="pnlTableGallery" />
    </asp:Panel>
    <asp:Panel ID="pnlPortfolioGalery" runat="server">
      <asp:Panel ID="pnlPortfolioGallerySettings" runat="server">
        <asp:Label ID="lblPortfolioGalleryDisplaySettings" runat="server" Text="Portfolio Gallery Display Settings" />
        <dnn:Label ID="lblLightboxTemplateSelect0" runat="server" />
        <asp:DropDownList ID="ddlPortfolioTemplateSelect" runat="server" OnSelectedIndexChanged="ddlPortfolioTemplateSelect_SelectedIndexChanged" AutoPostBack="true" CausesValidation="false">
          <asp:ListItem Value="Basic">Basic</asp:ListItem>
          <asp:ListItem Value="Default">Default</asp:ListItem>
        </asp:DropDownList>
        <dnn:Label ID="lblLightBoxGalleryThemeSelect0" runat="server" />
        <asp:DropDownList ID="ddlPortThemeSelect" runat="server">
        </asp:DropDownList>
        <asp:Label ID="lblPortfolioTemplateInfo" runat="server" />
        <dnn:Label ID="lblPortfolioResponsive" runat="server" />
        <asp:RadioButtonList ID="rblPortfolioResponsive" runat="server" RepeatDirection="Horizontal" RepeatLayout="Flow">
          <asp:ListItem Value="1" Selected="True">1</asp:ListItem>
          <asp:ListItem Value="2">2</asp:ListItem>
        </asp:RadioButtonList>
        <dnn:Label ID="lblLightboxGalleryDispplayNestedGalleries0" runat="server" />
        <asp:CheckBox ID="cbPortfolioGalleryDisplayNestedGalleries" runat="server" OnCheckedChanged="cbPortfolioGalleryDisplayNestedGalleries_CheckedChanged" AutoPostBack="true" CausesValidation="false" />
      </asp:Panel>
      <asp:Panel ID="pnlPortfolioNestedGalleriesOptions" runat="server" Visible="false">
        <asp:Label ID="lblLightboxGalleryNestedGallerySettings0" runat="server" Text="Lightbox Gallery Nested Gallery Settings0" />
        <asp:Label ID="lblPortfolioGalleryNestedGallerySelection" runat="server" Text="Portfolio Gallery Nested Gallery Selection" />
        <asp:CheckBoxList ID="cblPortfolioGalleryNestedGallerySelection" runat="server" OnDataBound="cblPortfolioGalleryNestedGallerySelection_DataBound" OnSelectedIndexChanged="cblPortfolioGalleryNestedGallerySelection_SelectedIndexChanged" AutoPostBack="true" CausesValidation="false" DataSourceID="odsGallery" DataTextField="CategoryName" DataValueField="CategoryId" RepeatDirection="Horizontal" RepeatLayout="Flow">
        </asp:CheckBoxList>
        <asp:Label ID="lblPortfolioGalleryNoNestedGalleryError" runat="server" Text="Portfolio Gallery No Nested Gallery Error" Visible="false" />
        <asp:CheckBox ID="cbPortfolioShowAllButton" runat="server" />
        <asp:CheckBox ID="cbPortfolioGalleryNestedShowAllGalleries" runat="server" OnCheckedChanged="cbPortfolioGalleryNestedShowAllGalleries_CheckedChanged" AutoPostBack="true" CausesValidation="false" />
        <asp:CheckBox ID="cbPortfolioGalleryNestedShowGalleryDescription" runat="server" />
        <asp:TextBox ID="tbPortfolioImageWidth" runat="server" Text="600" />
        <asp:Label ID="lblLightboxGalleryNestedImageWidth0" runat="server" Text="Lightbox Gallery Nested Image Width0" />
        <asp:RequiredFieldValidator ID="rfvLightboxGalleryNestedImageWidth0" runat="server" ControlToValidate="tbPortfolioImageWidth" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlPortfolioGalery" />
        <asp:CompareValidator ID="cvLightboxGalleryNestedImageWidth0" runat="server" ControlToValidate="tbPortfolioImageWidth" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlPortfolioGalery" />
        <asp:TextBox ID="tbPortfolioImageHeight" runat="server" Text="400" />
        <asp:Label ID="lblLightboxGalleryImageHeight0" runat="server" Text="Lightbox Gallery Image Height0" />
        <asp:RequiredFieldValidator ID="rfvLightboxGalleryNestedImageHeight0" runat="server" ControlToValidate="tbPortfolioImageHeight" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlPortfolioGalery" />
        <asp:CompareValidator ID="cvLightboxGalleryNestedImageHeight0" runat="server" ControlToValidate="tbPortfolioImageHeight" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlPortfolioGalery" />
        <asp:TextBox ID="tbPortfolioColumns" runat="server" Text="3" />
        <asp:Label ID="lblLightboxGalleryNestedNumberOfColumns0" runat="server" Text="Lightbox Gallery Nested Number Of Columns0" />
        <asp:RequiredFieldValidator ID="rfvLightboxGalleryNestedNumberOfColumns1" runat="server" ControlToValidate="tbPortfolioColumns" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlPortfolioGalery" />
        <asp:CompareValidator ID="cvLightboxGalleryNestedNumberOfColumns1" runat="server" ControlToValidate="tbPortfolioColumns" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlPortfolioGalery" />
        <asp:TextBox ID="tbPortfolioItems" runat="server" Text="9" />
        <asp:Label ID="lblLightboxGalleryNestedNumberOfItems0" runat="server" Text="Lightbox Gallery Nested Number Of Items0" />
        <asp:RequiredFieldValidator ID="rfvLightboxGalleryNestedNumberOfColumns2" runat="server" ControlToValidate="tbPortfolioItems" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlPortfolioGalery" />
        <asp:CompareValidator ID="cvLightboxGalleryNestedNumberOfColumns2" runat="server" ControlToValidate="tbPortfolioItems" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlPortfolioGalery" />
        <asp:CheckBox ID="cbPortfolioGalleryNestedProportionalyResize" runat="server" />
        <asp:CheckBox ID="cbPortfolioGalleryNestedResizeCrop" runat="server" />
        <asp:CheckBox ID="cbPortfolioGalleryNestedShowBreadcrumbs" runat="server" />
        <asp:CheckBox ID="cbPortfolioGalleryNestedShowGalleryInfo" runat="server" />
      </asp:Panel>
      <dnn:Label ID="lblPortfolioGalleryShowMediaTitle" runat="server" />
      <asp:CheckBox ID="cbPortfolioGalleryShowMediaTitle" runat="server" />
      <dnn:Label ID="lblPortfolioGalleryShowMediaDescription" runat="server" />
      <asp:CheckBox ID="cbPortfolioGalleryShowMediaDescription" runat="server" />
      <dnn:Label ID="lblPortfolioGalleryShowLightboxTitle" runat="server" />
      <asp:CheckBox ID="cbPortfolioGalleryShowLightboxTitle" runat="server" />
      <dnn:Label ID="lblPortfolioGalleryLightboxDescription" runat="server" />
      <asp:CheckBox ID="cbPortfolioShowLightboxDescription" runat="server" OnCheckedChanged="cbPortfolioShowLightboxDescription_CheckedChanged" AutoPostBack="true" CausesValidation="false" />
      <asp:Panel ID="pnlPortfolioToolTipOptions" runat="server" Visible="false">
        <asp:Label ID="lblPortfolioToolTipOptions" runat="server" Text="Portfolio Tool Tip Options" />
        <asp:Label ID="lblPortfolioShowTooltips" runat="server" Text="Portfolio Show Tooltips" />
        <asp:CheckBox ID="cbPortfolioShowToolTips" runat="server" />
        <asp:Label ID="lblPortfolioTargetPosition" runat="server" Text="Portfolio Target Position" />
        <asp:DropDownList ID="ddlPortfolioTargetPosition" runat="server">
          <asp:ListItem Value="top left">top left</asp:ListItem>
          <asp:ListItem Value="top right">top right</asp:ListItem>
          <asp:ListItem Value="bottom left">bottom left</asp:ListItem>
          <asp:ListItem Value="bottom right">bottom right</asp:ListItem>
        </asp:DropDownList>
        <asp:Label ID="lblPortfolioTooltipPosition" runat="server" Text="Portfolio Tooltip Position" />
        <asp:DropDownList ID="ddlPortfolioTooltipPosition" runat="server">
          <asp:ListItem Value="top left">top left</asp:ListItem>
          <asp:ListItem Value="top right">top right</asp:ListItem>
          <asp:ListItem Value="bottom left">bottom left</asp:ListItem>
          <asp:ListItem Value="bottom right">bottom right</asp:ListItem>
        </asp:DropDownList>
        <asp:Label ID="lblPortfolioShowEffect" runat="server" Text="Portfolio Show Effect" />
        <asp:DropDownList ID="ddlPortfolioShoweffect" runat="server">
          <asp:ListItem Value="fade">fade</asp:ListItem>
          <asp:ListItem Value="slide">slide</asp:ListItem>
          <asp:ListItem Value="none">none</asp:ListItem>
        </asp:DropDownList>
        <asp:Label ID="lblPortfolioShowEffectDuration" runat="server" Text="Portfolio Show Effect Duration" />
        <asp:TextBox ID="tbPortfolioTooltipShowDuration" runat="server" Text="3000" />
        <asp:RequiredFieldValidator ID="rfvLightBoxGalleryNumberOfColumns5" runat="server" ControlToValidate="tbPortfolioTooltipShowDuration" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlPortfolioGalery" />
        <asp:CompareValidator ID="cvLightBoxGalleryNumberOfColumns5" runat="server" ControlToValidate="tbPortfolioTooltipShowDuration" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlPortfolioGalery" />
        <asp:Label ID="lblPortfolioShowHideEffect" runat="server" Text="Portfolio Show Hide Effect" />
        <asp:DropDownList ID="ddlPortfolioHideEffect" runat="server">
          <asp:ListItem Value="fade">fade</asp:ListItem>
          <asp:ListItem Value="slide">slide</asp:ListItem>
          <asp:ListItem Value="none">none</asp:ListItem>
        </asp:DropDownList>
        <asp:Label ID="lblPortfolioHideEffectDuration" runat="server" Text="Portfolio Hide Effect Duration" />
        <asp:TextBox ID="tbPortfolioTooltipHideDuration" runat="server" Text="3000" />
        <asp:RequiredFieldValidator ID="rfvLightBoxGalleryNumberOfColumns6" runat="server" ControlToValidate="tbPortfolioTooltipHideDuration" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlPortfolioGalery" />
        <asp:CompareValidator ID="cvLightBoxGalleryNumberOfColumns6" runat="server" ControlToValidate="tbPortfolioTooltipHideDuration" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlPortfolioGalery" />
        <asp:Label ID="lblPortfolioTooltipBorder" runat="server" Text="Portfolio Tooltip Border" />
        <asp:TextBox ID="tbPortfolioTooltipBorder" runat="server" Text="10" />
        <asp:RequiredFieldValidator ID="rfvLightBoxGalleryNumberOfColumns7" runat="server" ControlToValidate="tbPortfolioTooltipBorder" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlPortfolioGalery" />
        <asp:CompareValidator ID="cvLightBoxGalleryNumberOfColumns7" runat="server" ControlToValidate="tbPortfolioTooltipBorder" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlPortfolioGalery" />
        <asp:Label ID="lblPortfolioTooltipCornerRadius" runat="server" Text="Portfolio Tooltip Corner Radius" />
        <asp:TextBox ID="tbPortfolioTooltipCornerRadius" runat="server" Text="10" />
        <asp:RequiredFieldValidator ID="rfvLightBoxGalleryNumberOfColumns8" runat="server" ControlToValidate="tbPortfolioTooltipCornerRadius" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlPortfolioGalery" />
        <asp:CompareValidator ID="cvLightBoxGalleryNumberOfColumns8" runat="server" ControlToValidate="tbPortfolioTooltipCornerRadius" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlPortfolioGalery" />
        <asp:Label ID="lblPortfolioTooltipTheme" runat="server" Text="Portfolio Tooltip Theme" />
        <asp:DropDownList ID="ddlPortfolioTooltipTheme" runat="server">
          <asp:ListItem Value="gallery1">gallery1</asp:ListItem>
          <asp:ListItem Value="gallery2">gallery2</asp:ListItem>
        </asp:DropDownList>
      </asp:Panel>
      <dnn:Label ID="lblPortfolioGalleryLightboxThumbnails" runat="server" />
      <asp:CheckBox ID="cbPortfolioGalleryLightboxThumbnails" runat="server" />
      <dnn:Label ID="lblPortfolioGalleryLightboxSlideShow" runat="server" />
      <asp:CheckBox ID="cbPortfolioSlideShow" runat="server" OnCheckedChanged="cbPortfolioSlideShow_CheckedChanged" AutoPostBack="true" CausesValidation="false" />
      <dnn:Label ID="lblPortfolioGallerySlideShowPause" runat="server" />
      <asp:TextBox ID="tbPortfolioSSDuration" runat="server" Text="3000" />
      <asp:RequiredFieldValidator ID="rfvPortfolioGalleryWidth0" runat="server" ControlToValidate="tbPortfolioSSDuration" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlPortfolioGalery" />
      <asp:CompareValidator ID="cvPortfolioGalleryWidth0" runat="server" ControlToValidate="tbPortfolioSSDuration" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlPortfolioGalery" />
      <dnn:Label ID="lblPortfolioSlideShowAutoPlay" runat="server" />
      <asp:CheckBox ID="cbPortfolioLightBoxSSAP" runat="server" />
      <dnn:Label ID="lblPortfolioGalleryAnimationSpeed" runat="server" />
      <asp:DropDownList ID="ddlPortfolioLightboxAnimationSpeed" runat="server">
        <asp:ListItem Value="fast">fast</asp:ListItem>
        <asp:ListItem Value="normal">normal</asp:ListItem>
        <asp:ListItem Value="slow">slow</asp:ListItem>
      </asp:DropDownList>
      <dnn:Label ID="lblPortfolioGalleryOpenMediaUrl" runat="server" />
      <asp:CheckBox ID="cbPortfolioGalleryOpenMediaUrl" runat="server" OnCheckedChanged="cbPortfolioGalleryOpenMediaUrl_CheckedChanged" AutoPostBack="true" CausesValidation="false" />
      <dnn:Label ID="lblPortfolioGalleryOpenMediaUrlNewWindow" runat="server" />
      <asp:CheckBox ID="cbPortfolioGalleryOpenMediaUrlNewWindow" runat="server" />
      <dnn:Label ID="lblPortfolioGalleryWidth" runat="server" />
      <asp:TextBox ID="tbPortfolioGalleryImageWidth" runat="server" Text="600" />
      <asp:Label ID="lblPortfolioGalleryImageWidthType" runat="server" Text="Portfolio Gallery Image Width Type" />
      <asp:RequiredFieldValidator ID="rfvPortfolioGalleryWidth" runat="server" ControlToValidate="tbPortfolioGalleryImageWidth" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlPortfolioGalery" />
      <asp:CompareValidator ID="cvPortfolioGalleryWidth" runat="server" ControlToValidate="tbPortfolioGalleryImageWidth" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlPortfolioGalery" />
      <dnn:Label ID="lblPortfolioGalleryImageHeight" runat="server" />
      <asp:TextBox ID="tbPortfolioGalleryImageHeight" runat="server" Text="400" />
      <asp:RequiredFieldValidator ID="rfvPortfolioGalleryHeight" runat="server" ControlToValidate="tbPortfolioGalleryImageHeight" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlPortfolioGalery" />
      <asp:CompareValidator ID="cvPortfolioGalleryHeight" runat="server" ControlToValidate="tbPortfolioGalleryImageHeight" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlPortfolioGalery" />
      <dnn:Label ID="lblPortfolioGalleryImageWidth" runat="server" />
      <asp:TextBox ID="tbPortfolioThumbImageWidth" runat="server" Text="600" />
      <asp:RequiredFieldValidator ID="rfvLightBoxGalleryImageWidth0" runat="server" ControlToValidate="tbPortfolioThumbImageWidth" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlPortfolioGalery" />
      <asp:CompareValidator ID="cvLightBoxGalleryImageWidth0" runat="server" ControlToValidate="tbPortfolioThumbImageWidth" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlPortfolioGalery" />
      <dnn:Label ID="lblPortfolioGallerySetImageHeight" runat="server" />
      <asp:TextBox ID="tbPortfolioThumbImageHeight" runat="server" Text="400" />
      <asp:RequiredFieldValidator ID="rfvLightBoxGalleryImageHeight0" runat="server" ControlToValidate="tbPortfolioThumbImageHeight" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlPortfolioGalery" />
      <asp:CompareValidator ID="cvLightBoxGalleryImageHeight0" runat="server" ControlToValidate="tbPortfolioThumbImageHeight" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlPortfolioGalery" />
      <dnn:Label ID="lblPotfolioGalleryNumberOfItems" runat="server" />
      <asp:TextBox ID="tbPortfolioNumOfItems" runat="server" Text="9" />
      <asp:RequiredFieldValidator ID="rfvLightBoxGalleryNumberOfItems0" runat="server" ControlToValidate="tbPortfolioNumOfItems" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlPortfolioGalery" />
      <asp:CompareValidator ID="cvLightBoxGalleryNumberOfItems0" runat="server" ControlToValidate="tbPortfolioNumOfItems" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlPortfolioGalery" />
      <dnn:Label ID="lblPortfolioSlideEasing" runat="server" />
      <asp:DropDownList ID="dllPortfoliosSlideEasing" runat="server">
        <asp:ListItem Value="fade">fade</asp:ListItem>
        <asp:ListItem Value="slide">slide</asp:ListItem>
      </asp:DropDownList>
      <dnn:Label ID="lblPortfolioSlideAnimationDuration" runat="server" />
      <asp:TextBox ID="tbPortfolioSlideAimationDuration" runat="server" Text="3000" />
      <asp:RequiredFieldValidator ID="rfvPortfolioSLideAnimationDuration" runat="server" ControlToValidate="tbPortfolioSlideAimationDuration" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlPortfolioGalery" />
      <asp:CompareValidator ID="cvSlideAnimationDuration" runat="server" ControlToValidate="tbPortfolioSlideAimationDuration" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlPortfolioGalery" />
      <dnn:Label ID="lblPortfolioGalleryCropImages" runat="server" />
      <asp:CheckBox ID="cbPortfolioGallerySmartCropVertical" runat="server" OnCheckedChanged="cbPortfolioGallerySmartCropVertical_CheckedChanged" AutoPostBack="true" CausesValidation="false" />
      <dnn:Label ID="lblPortfolioGalleryResizeCrop" runat="server" />
      <asp:CheckBox ID="cbPortfolioGalleryResizeAndCrop" runat="server" OnCheckedChanged="cbPortfolioGalleryResizeAndCrop_CheckedChanged" AutoPostBack="true" CausesValidation="false" />
      <dnn:Label ID="Label1" runat="server" />
      <asp:DropDownList ID="ddlPortfolioMediaSorting" runat="server">
        <asp:ListItem Value="SortOrderIndex">SortOrderIndex</asp:ListItem>
        <asp:ListItem Value="Title">Title</asp:ListItem>
        <asp:ListItem Value="DateCreated">DateCreated</asp:ListItem>
        <asp:ListItem Value="DateModified">DateModified</asp:ListItem>
      </asp:DropDownList>
      <asp:RadioButtonList ID="rblPortfolioSortType" runat="server" RepeatDirection="Horizontal" RepeatLayout="Flow">
        <asp:ListItem Value="Asc" Selected="True">Asc</asp:ListItem>
        <asp:ListItem Value="Desc">Desc</asp:ListItem>
      </asp:RadioButtonList>
      <dnn:Label ID="lblLightboxPortfolioGalleryTitle" runat="server" />
      <asp:TextBox ID="tbLightboxPortoflioTitle" runat="server" />
      <dnn:Label ID="lblLightboxPortfolioEnableFullscreen" runat="server" />
      <asp:CheckBox ID="cbPortfolioEnableFullscreen" runat="server" />
      <dnn:Label ID="lblLightboxPortfolioFullscreenTheme" runat="server" />
      <asp:DropDownList ID="ddlPortfolioFullscreenThemeSelect" runat="server">
      </asp:DropDownList>
      <dnn:Label ID="lblLightBoxShowDownload0" runat="server" />
      <asp:CheckBox ID="cbPortfolioShowDownloadLink" runat="server" OnCheckedChanged="cbPortfolioShowDownloadLink_CheckedChanged" AutoPostBack="true" CausesValidation="false" />
      <asp:Panel ID="pnlPortfolioDownloadOptions" runat="server" Visible="false">
        <asp:Label ID="lblLighboxSelectDownloadRoles0" runat="server" Text="Lighbox Select Download Roles0" />
        <asp:GridView ID="gvPortfolioDownloadRoles" runat="server" OnRowDataBound="gvPortfolioDownloadRoles_RowDataBound" AutoGenerateColumns="false">
          <Columns><asp:TemplateField HeaderText="RoleName"><ItemTemplate><asp:Label ID="lblDRID" runat="server" Text='<%# Eval("RoleName") %>' /></ItemTemplate></asp:TemplateField>
            <asp:TemplateField HeaderText="Download"><ItemTemplate><asp:CheckBox ID="cbDownload" runat="server" Checked='<%# Eval("View") %>' /></ItemTemplate></asp:TemplateField></Columns>
        </asp:GridView>
        <asp:CheckBox ID="cbPortfolioUseViewAsDownload" runat="server" />
      </asp:Panel>
      <dnn:Label ID="lblPortfolioShowSocialSharingButtons" runat="server" />
      <asp:CheckBox ID="cbPortfolioShowSharingButtons" runat="server" OnCheckedChanged="cbPortfolioShowSharingButtons_CheckedChanged" AutoPostBack="true" CausesValidation="false" />
      <asp:Panel ID="pnlPortfolioSharingButtonsOptions" runat="server" Visible="false">
        <dnn:Label ID="lblLightboxSharingButtonFacebook0" runat="server" />
        <asp:CheckBox ID="cbPortfolioSharingButtonFacebook" runat="server" />
        <dnn:Label ID="lblLightboxSharingButtonGooglePlus0" runat="server" />
        <asp:CheckBox ID="cbPortfolioSharingButtonGooglePlus" runat="server" />
        <dnn:Label ID="lblLightboxSharingButtonTwitter0" runat="server" />
        <asp:CheckBox ID="cbPortfolioSharingButtonTwitter" runat="server" />
      </asp:Panel>
      <asp:Label ID="lblPortfolioNavigationSettings" runat="server" Text="Portfolio Navigation Settings" />
      <dnn:Label ID="lblNavbarOptions" runat="server" />
      <asp:CheckBox ID="cbPortfolioGalleryNestedShowNavigationBar" runat="server" OnCheckedChanged="cbPortfolioGalleryNestedShowNavigationBar_CheckedChanged" AutoPostBack="true" CausesValidation="false" />
      <dnn:Label ID="lblLightboxPortfolioMenuType" runat="server" />
      <asp:DropDownList ID="ddlLightboxPortfolioMenuStyle" runat="server" OnSelectedIndexChanged="ddlLightboxPortfolioMenuStyle_SelectedIndexChanged" AutoPostBack="true" CausesValidation="false">
        <asp:ListItem Value="default">default</asp:ListItem>
        <asp:ListItem Value="dark">dark</asp:ListItem>
      </asp:DropDownList>
      <dnn:Label ID="lblLightboxPortfolioMenuSlidableNames" runat="server" />
      <asp:CheckBox ID="cbLightboxPortfolioSlidableTitles" runat="server" />
      <dnn:Label ID="lblLightboxPortfolioMenuWidth" runat="server" />
      <asp:TextBox ID="tbPortfolioMenuWidth" runat="server" Text="600" />
      <asp:RequiredFieldValidator ID="rfvLightBoxGalleryNumberOfItems3" runat="server" ControlToValidate="tbPortfolioMenuWidth" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlPortfolioGalery" />
      <asp:CompareValidator ID="cvLightBoxGalleryNumberOfItems3" runat="server" ControlToValidate="tbPortfolioMenuWidth" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlPortfolioGalery" />
      <dnn:Label ID="lblLightboxShowNavigationArrows" runat="server" />
      <asp:CheckBox ID="cbLightboxPortfolioShowArrows" runat="server" OnCheckedChanged="cbLightboxPortfolioShowArrows_CheckedChanged" AutoPostBack="true" CausesValidation="false" />
      <dnn:Label ID="lblLightboxPortfolioAutoHideNavigationArrows" runat="server" />
      <asp:CheckBox ID="cbLightboxPortfolioAutoHideArrows" runat="server" />
      <dnn:Label ID="lblLightboxPortfolioDropDownImages" runat="server" />
      <asp:DropDownList ID="ddlLightboxPortfolioDropDownStyle" runat="server">
      </asp:DropDownList>
      <dnn:Label ID="lblLightboxPortfolioArrows" runat="server" />
      <asp:DropDownList ID="ddlLightboxPortfolioArrows" runat="server">
      </asp:DropDownList>
      <asp:Label ID="lblLightBoxGalleryViseoPlayerSettings0" runat="server" Text="Light Box Gallery Viseo Player Settings0" />
      <dnn:Label ID="lblPortfolioVPSelectPlayer" runat="server" />
      <asp:DropDownList ID="ddlPortfolioVPSelectPlayer" runat="server" OnSelectedIndexChanged="ddlPortfolioVPSelectPlayer_SelectedIndexChanged" AutoPostBack="true" CausesValidation="false">
        <asp:ListItem Value="0">0</asp:ListItem>
        <asp:ListItem Value="1">1</asp:ListItem>
      </asp:DropDownList>
      <dnn:Label ID="lblPortfolioGalleryVideoPlayerSelectSkin0" runat="server" />
      <asp:DropDownList ID="ddlPortfolioVPSelectTheme" runat="server">
        <asp:ListItem Value="default">default</asp:ListItem>
        <asp:ListItem Value="dark">dark</asp:ListItem>
      </asp:DropDownList>
      <dnn:Label ID="lblPortfolioGalleryVideoPlayerPlayOnLoad0" runat="server" />
      <asp:CheckBox ID="cbPortfolioVPPlayOnLoad" runat="server" />
      <dnn:Label ID="lblPortfolioGalleryViseoPlayerPlayOnLoad0" runat="server" />
      <asp:CheckBox ID="cbPortfolioVPShowDescription" runat="server" />
      <dnn:Label ID="lblPortfolioVPAllowFullscreen" runat="server" />
      <asp:CheckBox ID="cbPortfolioVPAllowFullscreen" runat="server" />
      <asp:Label ID="lblLightBoxGalleryAudioPlayerSettings0" runat="server" Text="Light Box Gallery Audio Player Settings0" />
      <dnn:Label ID="lblLightBoxGalleryAudioPlayerPlayOnLoad0" runat="server" />
      <asp:CheckBox ID="cbPortfolioAPPlayOnLoad" runat="server" />
      <asp:TextBox ID="tbLightboxPortfolioFullscreen" runat="server" />
      <asp:Label ID="lblPortfolioGalleryStatus" runat="server" />
      <asp:LinkButton ID="btnPortfolioGallerySaveSettings" runat="server" OnClick="btnPortfolioGallerySaveSettings_Click" Text="Portfolio Gallery Save Settings" ValidationGroup="pnlPortfolioGalery" />
      <asp:LinkButton ID="btnLightBoxGallerySaveClose0" runat="server" OnClick="btnLightBoxGallerySaveClose0_Click" Text="Light Box Gallery Save Close0" ValidationGroup="pnlPortfolioGalery" />
    </asp:Panel>
    <asp:Panel ID="pnlImageSlider" runat="server">
      <asp:Label ID="lblImageSliderDisplaySettings" runat="server" Text="Image Slider Display Settings" />
      <dnn:Label ID="lblImageSliderTemplateSelect" runat="server" />
      <asp:DropDownList ID="ddlImageSliderTemplateSelect" runat="server" OnSelectedIndexChanged="ddlImageSliderTemplateSelect_SelectedIndexChanged" AutoPostBack="true" CausesValidation="false">
        <asp:ListItem Value="Basic">Basic</asp:ListItem>
        <asp:ListItem Value="Default">Default</asp:ListItem>
      </asp:DropDownList>
      <dnn:Label ID="lblImageSliderTheme" runat="server" />
      <asp:DropDownList ID="ddlImageSliderTheme" runat="server">
        <asp:ListItem Value="default">default</asp:ListItem>
        <asp:ListItem Value="dark">dark</asp:ListItem>
      </asp:DropDownList>
      <asp:Label ID="lblImageSliderTemplateInfo" runat="server" />
      <dnn:Label ID="dnnImageSliderRsponsive" runat="server" />
      <asp:RadioButtonList ID="rblImageSliderRsponsive" runat="server" RepeatDirection="Horizontal" RepeatLayout="Flow">
        <asp:ListItem Value="1" Selected="True">1</asp:ListItem>
        <asp:ListItem Value="2">2</asp:ListItem>
      </asp:RadioButtonList>
      <dnn:Label ID="lblImageSliderShowMeidaTitle" runat="server" />
      <asp:CheckBox ID="cbImageSliderShowMediaTitle" runat="server" />
      <dnn:Label ID="lblImageSliderShowMediaDescription" runat="server" />
      <asp:CheckBox ID="cbImageSliderShowMediaDescription" runat="server" />
      <dnn:Label ID="lblImageSliderShowLightboxTitle" runat="server" />
      <asp:CheckBox ID="cbImageSliderShowLightboxTitle" runat="server" />
      <dnn:Label ID="lblImageSliderShowLightboxDescription" runat="server" />
      <asp:CheckBox ID="cbImageSliderShowLightboxDescription" runat="server" OnCheckedChanged="cbImageSliderShowLightboxDescription_CheckedChanged" AutoPostBack="true" CausesValidation="false" />
      <asp:Panel ID="pnlImageSliderTipOptions" runat="server" Visible="false">
        <asp:Label ID="lblImageSliderToolTipOptions" runat="server" Text="Image Slider Tool Tip Options" />
        <asp:Label ID="lblImageSliderLightboxShowTooltips" runat="server" Text="Image Slider Lightbox Show Tooltips" />
        <asp:CheckBox ID="cbImageSliderShowToolTips" runat="server" />
        <asp:Label ID="lblImageSliderTargetPosition" runat="server" Text="Image Slider Target Position" />
        <asp:DropDownList ID="ddlImageSliderTargetPosition" runat="server">
          <asp:ListItem Value="top left">top left</asp:ListItem>
          <asp:ListItem Value="top right">top right</asp:ListItem>
          <asp:ListItem Value="bottom left">bottom left</asp:ListItem>
          <asp:ListItem Value="bottom right">bottom right</asp:ListItem>
        </asp:DropDownList>
        <asp:Label ID="lblImageSliderTooltipPosition" runat="server" Text="Image Slider Tooltip Position" />
        <asp:DropDownList ID="ddlImageSliderTooltipPosition" runat="server">
          <asp:ListItem Value="top left">top left</asp:ListItem>
          <asp:ListItem Value="top right">top right</asp:ListItem>
          <asp:ListItem Value="bottom left">bottom left</asp:ListItem>
          <asp:ListItem Value="bottom right">bottom right</asp:ListItem>
        </asp:DropDownList>
        <asp:Label ID="lblImageSliderShowEffect" runat="server" Text="Image Slider Show Effect" />
        <asp:DropDownList ID="ddlImageSliderShoweffect" runat="server">
          <asp:ListItem Value="fade">fade</asp:ListItem>
          <asp:ListItem Value="slide">slide</asp:ListItem>
          <asp:ListItem Value="none">none</asp:ListItem>
        </asp:DropDownList>
        <asp:Label ID="lblImageSliderShowEffectDuration" runat="server" Text="Image Slider Show Effect Duration" />
        <asp:TextBox ID="tbImageSliderTooltipShowDuration" runat="server" Text="3000" />
        <asp:RequiredFieldValidator ID="rfvImageCarouselImageWidth8" runat="server" ControlToValidate="tbImageSliderTooltipShowDuration" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlImageSlider" />
        <asp:CompareValidator ID="cvImageCarouselImageWidth8" runat="server" ControlToValidate="tbImageSliderTooltipShowDuration" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlImageSlider" />
        <asp:Label ID="lblImageSliderShowHideEffect" runat="server" Text="Image Slider Show Hide Effect" />
        <asp:DropDownList ID="ddlImageSliderHideEffect" runat="server">
          <asp:ListItem Value="fade">fade</asp:ListItem>
          <asp:ListItem Value="slide">slide</asp:ListItem>
          <asp:ListItem Value="none">none</asp:ListItem>
        </asp:DropDownList>
        <asp:Label ID="lblImageSliderHideEffectDuration" runat="server" Text="Image Slider Hide Effect Duration" />
        <asp:TextBox ID="tbImageSliderTooltipHideDuration" runat="server" Text="3000" />
        <asp:RequiredFieldValidator ID="rfvImageCarouselImageWidth9" runat="server" ControlToValidate="tbImageSliderTooltipHideDuration" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlImageSlider" />
        <asp:CompareValidator ID="cvImageCarouselImageWidth9" runat="server" ControlToValidate="tbImageSliderTooltipHideDuration" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlImageSlider" />
        <asp:Label ID="lblImageSliderTooltipBorder" runat="server" Text="Image Slider Tooltip Border" />
        <asp:TextBox ID="tbImageSliderTooltipBorder" runat="server" Text="10" />
        <asp:RequiredFieldValidator ID="rfvImageCarouselImageWidth10" runat="server" ControlToValidate="tbImageSliderTooltipBorder" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlImageSlider" />
        <asp:CompareValidator ID="cvImageCarouselImageWidth10" runat="server" ControlToValidate="tbImageSliderTooltipBorder" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlImageSlider" />
        <asp:Label ID="lblImageSliderTooltipCornerRadius" runat="server" Text="Image Slider Tooltip Corner Radius" />
        <asp:TextBox ID="tbImageSliderTooltipCornerRadius" runat="server" Text="10" />
        <asp:RequiredFieldValidator ID="rfvImageCarouselImageWidth11" runat="server" ControlToValidate="tbImageSliderTooltipCornerRadius" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlImageSlider" />
        <asp:CompareValidator ID="cvImageCarouselImageWidth11" runat="server" ControlToValidate="tbImageSliderTooltipCornerRadius" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlImageSlider" />
        <asp:Label ID="lblImageSliderTooltipTheme" runat="server" Text="Image Slider Tooltip Theme" />
        <asp:DropDownList ID="ddlImageSliderTooltipTheme" runat="server">
          <asp:ListItem Value="gallery1">gallery1</asp:ListItem>
          <asp:ListItem Value="gallery2">gallery2</asp:ListItem>
        </asp:DropDownList>
      </asp:Panel>
      <asp:Panel ID="pnlSlideOpt0" runat="server">
        <dnn:Label ID="lblImageSliderOpenMediaUrl" runat="server" />
        <asp:CheckBox ID="cbImageSliderOpenMediaUrl" runat="server" OnCheckedChanged="cbImageSliderOpenMediaUrl_CheckedChanged" AutoPostBack="true" CausesValidation="false" />
        <dnn:Label ID="lblImageSliderOpenMediaUrlNewWindow" runat="server" />
        <asp:CheckBox ID="cbImageSliderOpenMediaUrlNewWindow" runat="server" />
        <dnn:Label ID="lblImageSliderMaxImageWidth" runat="server" />
        <asp:TextBox ID="tbImageSliderMaxImageWidth" runat="server" Text="600" />
        <asp:Label ID="lblImageSliderPercentageW" runat="server" Text="Image Slider Percentage W" />
        <asp:RequiredFieldValidator ID="rfvImageSliderImageWidth" runat="server" ControlToValidate="tbImageSliderMaxImageWidth" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlImageSlider" />
        <asp:CompareValidator ID="cvImageSliderImageWidth" runat="server" ControlToValidate="tbImageSliderMaxImageWidth" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlImageSlider" />
        <dnn:Label ID="lblImageSliderMaxImageHeight" runat="server" />
        <asp:TextBox ID="tbImageSliderMaxImageHeight" runat="server" Text="400" />
        <asp:RequiredFieldValidator ID="rfvImageSliderImageHeight" runat="server" ControlToValidate="tbImageSliderMaxImageHeight" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlImageSlider" />
        <asp:CompareValidator ID="cvImageSliderImageHeight" runat="server" ControlToValidate="tbImageSliderMaxImageHeight" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlImageSlider" />
        <dnn:Label ID="lblImageSliderEnableWebpImages" runat="server" />
        <asp:CheckBox ID="cbImageSliderEnableWebpImages" runat="server" />
        <dnn:Label ID="lblImageSliderWebpImageQuality" runat="server" />
        <asp:TextBox ID="tbImageSliderWebpImageQuality" runat="server" Text="85" />
        <asp:RequiredFieldValidator ID="rfvImageSliderWebpImageQuality" runat="server" ControlToValidate="tbImageSliderWebpImageQuality" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlImageSlider" />
        <asp:CompareValidator ID="cvImageSliderWebpImageQuality" runat="server" ControlToValidate="tbImageSliderWebpImageQuality" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlImageSlider" />
        <asp:RangeValidator ID="rvImageSliderWebpImageQuality" runat="server" ControlToValidate="tbImageSliderWebpImageQuality" Type="Integer" MinimumValue="1" MaximumValue="100" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlImageSlider" />
        <dnn:Label ID="lblImageSliderTransitionEffect" runat="server" />
        <asp:DropDownList ID="ddlImageSliderTransitionEffect" runat="server">
          <asp:ListItem Value="fade">fade</asp:ListItem>
          <asp:ListItem Value="slide">slide</asp:ListItem>
        </asp:DropDownList>
        <dnn:Label ID="lblImageSliderAutoSlidePause" runat="server" />
        <asp:TextBox ID="tbImageSliderAutoSlidePause" runat="server" Text="1" />
        <asp:RequiredFieldValidator ID="rfvSSWidth1" runat="server" ControlToValidate="tbImageSliderAutoSlidePause" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlImageSlider" />
        <asp:CompareValidator ID="cvImageSliderImageHeight0" runat="server" ControlToValidate="tbImageSliderAutoSlidePause" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlImageSlider" />
      </asp:Panel>
      <dnn:Label ID="lblImageSliderTransitionSpeed" runat="server" />
      <asp:TextBox ID="tbImageSliderAutoSlideTransition" runat="server" Text="3000" />
      <asp:RequiredFieldValidator ID="rfvImageSliderTransitionSpeed" runat="server" ControlToValidate="tbImageSliderAutoSlideTransition" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlImageSlider" />
      <asp:CompareValidator ID="cvImageSliderImageHeight1" runat="server" ControlToValidate="tbImageSliderAutoSlideTransition" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlImageSlider" />
      <dnn:Label ID="lblImageSliderStartRandom" runat="server" />
      <asp:CheckBox ID="cbImageSliderStartRandom" runat="server" />
      <dnn:Label ID="lblImageSliderShowPaging" runat="server" />
      <asp:CheckBox ID="cbImageSliderShowPaging" runat="server" />
      <dnn:Label ID="lblImageSliderRandomizeMedia" runat="server" />
      <asp:CheckBox ID="cbImageSliderRandomizeMedia" runat="server" OnCheckedChanged="cbImageSliderRandomizeMedia_CheckedChanged" AutoPostBack="true" CausesValidation="false" />
      <dnn:Label ID="Label7" runat="server" />
      <asp:DropDownList ID="ddlImageSliderMediaSort" runat="server">
        <asp:ListItem Value="SortOrderIndex">SortOrderIndex</asp:ListItem>
        <asp:ListItem Value="Title">Title</asp:ListItem>
        <asp:ListItem Value="DateCreated">DateCreated</asp:ListItem>
        <asp:ListItem Value="DateModified">DateModified</asp:ListItem>
      </asp:DropDownList>
      <asp:RadioButtonList ID="rblImageSliderMediaSortType" runat="server" RepeatDirection="Horizontal" RepeatLayout="Flow">
        <asp:ListItem Value="Asc" Selected="True">Asc</asp:ListItem>
        <asp:ListItem Value="Desc">Desc</asp:ListItem>
      </asp:RadioButtonList>
      <dnn:Label ID="lblImageSliderSelectTheme" runat="server" />
      <asp:DropDownList ID="ddlImageSliderThemeSelect" runat="server">
      </asp:DropDownList>
      <asp:Label ID="lblImageSliderStatus" runat="server" />
      <asp:LinkButton ID="btnImageSliderSaveSettings" runat="server" OnClick="btnImageSliderSaveSettings_Click" Text="Image Slider Save Settings" ValidationGroup="pnlImageSlider" />
      <asp:LinkButton ID="btnImageSliderSaveClose" runat="server" OnClick="btnImageSliderSaveClose_Click" Text="Image Slider Save Close" ValidationGroup="pnlImageSlider" />
    </asp:Panel>
    <asp:Panel ID="pnlImageCarousel" runat="server">
      <asp:Label ID="lblImageCarouselDisplaySettings" runat="server" Text="Image Carousel Display Settings" />
      <dnn:Label ID="lblImageCarouselTemplateSelect" runat="server" />
      <asp:DropDownList ID="ddlICTemplateSelect" runat="server" OnSelectedIndexChanged="ddlICTemplateSelect_SelectedIndexChanged" AutoPostBack="true" CausesValidation="false">
        <asp:ListItem Value="Basic">Basic</asp:ListItem>
        <asp:ListItem Value="Default">Default</asp:ListItem>
      </asp:DropDownList>
      <dnn:Label ID="lblImageCarouselThemeSelect" runat="server" />
      <asp:DropDownList ID="ddlICThemeSelect" runat="server">
      </asp:DropDownList>
      <asp:Label ID="lblImageCarouselTemplateInfo" runat="server" />
      <dnn:Label ID="lblImageCarouselResponsive" runat="server" />
      <asp:RadioButtonList ID="rblImageCarouselResponsive" runat="server" RepeatDirection="Horizontal" RepeatLayout="Flow">
        <asp:ListItem Value="1" Selected="True">1</asp:ListItem>
        <asp:ListItem Value="2">2</asp:ListItem>
      </asp:RadioButtonList>
      <dnn:Label ID="lblImageCarouselShowTitle" runat="server" />
      <asp:CheckBox ID="cbImageCarouselShowTitle" runat="server" />
      <dnn:Label ID="lblImageCarouselShowDescription" runat="server" />
      <asp:CheckBox ID="cbImageCarouselShowDescription" runat="server" />
      <dnn:Label ID="lblImageCarouselShowMediaTitle" runat="server" />
      <asp:CheckBox ID="cbImageCarouselShowMediaTitle" runat="server" />
      <dnn:Label ID="lblImageCarouselShowMediaDescription" runat="server" />
      <asp:CheckBox ID="cbImageCarouselShowMediaDescription" runat="server" />
      <dnn:Label ID="lblImageCarouselShowLightboxTitle" runat="server" />
      <asp:CheckBox ID="cbImageCarouselShowLightboxTitle" runat="server" />
      <dnn:Label ID="lblImageCarouselShowLightBoxDescription" runat="server" />
      <asp:CheckBox ID="cbImageCarouselShowLightboxDescription" runat="server" OnCheckedChanged="cbImageCarouselShowLightboxDescription_CheckedChanged" AutoPostBack="true" CausesValidation="false" />
      <asp:Panel ID="pnlImageCarouselTipOptions" runat="server" Visible="false">
        <asp:Label ID="lblImageCarouselToolTipOptions" runat="server" Text="Image Carousel Tool Tip Options" />
        <asp:Label ID="lblImageSliderShowToolTips" runat="server" Text="Image Slider Show Tool Tips" />
        <asp:CheckBox ID="cbImageCarouselShowTooltips" runat="server" />
        <asp:Label ID="lblImageCarouselTargetPosition" runat="server" Text="Image Carousel Target Position" />
        <asp:DropDownList ID="ddlImageCarouselTargetPosition" runat="server">
          <asp:ListItem Value="top left">top left</asp:ListItem>
          <asp:ListItem Value="top right">top right</asp:ListItem>
          <asp:ListItem Value="bottom left">bottom left</asp:ListItem>
          <asp:ListItem Value="bottom right">bottom right</asp:ListItem>
        </asp:DropDownList>
        <asp:Label ID="lblImageCarouselTooltipPosition" runat="server" Text="Image Carousel Tooltip Position" />
        <asp:DropDownList ID="ddlImageCarouselTooltipPosition" runat="server">
          <asp:ListItem Value="top left">top left</asp:ListItem>
          <asp:ListItem Value="top right">top right</asp:ListItem>
          <asp:ListItem Value="bottom left">bottom left</asp:ListItem>
          <asp:ListItem Value="bottom right">bottom right</asp:ListItem>
        </asp:DropDownList>
        <asp:Label ID="lblImageCarouselShowEffect" runat="server" Text="Image Carousel Show Effect" />
        <asp:DropDownList ID="ddlImageCarouselShoweffect" runat="server">
          <asp:ListItem Value="fade">fade</asp:ListItem>
          <asp:ListItem Value="slide">slide</asp:ListItem>
          <asp:ListItem Value="none">none</asp:ListItem>
        </asp:DropDownList>
        <asp:Label ID="lblImageCarouselShowEffectDuration" runat="server" Text="Image Carousel Show Effect Duration" />
        <asp:TextBox ID="tbImageCarouselTooltipShowDuration" runat="server" Text="3000" />
        <asp:RequiredFieldValidator ID="rfvImageCarouselImageWidth0" runat="server" ControlToValidate="tbImageCarouselTooltipShowDuration" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlImageCarousel" />
        <asp:CompareValidator ID="cvImageCarouselImageWidth0" runat="server" ControlToValidate="tbImageCarouselTooltipShowDuration" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlImageCarousel" />
        <asp:Label ID="lblImageCarouselShowHideEffect" runat="server" Text="Image Carousel Show Hide Effect" />
        <asp:DropDownList ID="ddlImageCarouselHideEffect" runat="server">
          <asp:ListItem Value="fade">fade</asp:ListItem>
          <asp:ListItem Value="slide">slide</asp:ListItem>
          <asp:ListItem Value="none">none</asp:ListItem>
        </asp:DropDownList>
        <asp:Label ID="lblImageCarouselHideEffectDuration" runat="server" Text="Image Carousel Hide Effect Duration" />
        <asp:TextBox ID="tbImageCarouselTooltipHideDuration" runat="server" Text="3000" />
        <asp:RequiredFieldValidator ID="rfvImageCarouselImageWidth1" runat="server" ControlToValidate="tbImageCarouselTooltipHideDuration" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlImageCarousel" />
        <asp:CompareValidator ID="cvImageCarouselImageWidth1" runat="server" ControlToValidate="tbImageCarouselTooltipHideDuration" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlImageCarousel" />
        <asp:Label ID="lblImageCarouselTooltipBorder" runat="server" Text="Image Carousel Tooltip Border" />
        <asp:TextBox ID="tbImageCarouselTooltipBorder" runat="server" Text="10" />
        <asp:RequiredFieldValidator ID="rfvImageCarouselImageWidth2" runat="server" ControlToValidate="tbImageCarouselTooltipBorder" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlImageCarousel" />
        <asp:CompareValidator ID="cvImageCarouselImageWidth2" runat="server" ControlToValidate="tbImageCarouselTooltipBorder" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlImageCarousel" />
        <asp:Label ID="lblImageCarouselTooltipCornerRadius" runat="server" Text="Image Carousel Tooltip Corner Radius" />
        <asp:TextBox ID="tbImageCarouselTooltipCornerRadius" runat="server" Text="10" />
        <asp:RequiredFieldValidator ID="rfvImageCarouselImageWidth3" runat="server" ControlToValidate="tbImageCarouselTooltipCornerRadius" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlImageCarousel" />
        <asp:CompareValidator ID="cvImageCarouselImageWidth3" runat="server" ControlToValidate="tbImageCarouselTooltipCornerRadius" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlImageCarousel" />
        <asp:Label ID="lblImageCarouselTooltipTheme" runat="server" Text="Image Carousel Tooltip Theme" />
        <asp:DropDownList ID="ddlImageCarouselTooltipTheme" runat="server">
          <asp:ListItem Value="gallery1">gallery1</asp:ListItem>
          <asp:ListItem Value="gallery2">gallery2</asp:ListItem>
        </asp:DropDownList>
      </asp:Panel>
      <asp:Panel ID="pnlSlideOpt1" runat="server">
        <dnn:Label ID="lblImageCarouselOpenMediaUrl" runat="server" />
        <asp:CheckBox ID="cbImageCarouselOpenMediaUrl" runat="server" OnCheckedChanged="cbImageCarouselOpenMediaUrl_CheckedChanged" AutoPostBack="true" CausesValidation="false" />
        <dnn:Label ID="lblImageCarouselOpenMediaUrlNewWindow" runat="server" />
        <asp:CheckBox ID="cbImageCarouselOpenMediaUrlNewWindow" runat="server" />
        <dnn:Label ID="lblImageCarouselMaxImageWidth" runat="server" />
        <asp:TextBox ID="tbImageCarouselMaxImageWidth" runat="server" Text="600" />
        <asp:RequiredFieldValidator ID="rfvImageCarouselImageWidth" runat="server" ControlToValidate="tbImageCarouselMaxImageWidth" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlImageCarousel" />
        <asp:CompareValidator ID="cvImageCarouselImageWidth" runat="server" ControlToValidate="tbImageCarouselMaxImageWidth" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlImageCarousel" />
        <dnn:Label ID="lblImageCarouselMaxImageHeight" runat="server" />
        <asp:TextBox ID="tbImageCaruselMaxImageHeight" runat="server" Text="400" />
        <asp:RequiredFieldValidator ID="rfvImageCarouselImageHeight" runat="server" ControlToValidate="tbImageCaruselMaxImageHeight" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlImageCarousel" />
        <asp:CompareValidator ID="cvImageCarouselImageHeight" runat="server" ControlToValidate="tbImageCaruselMaxImageHeight" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlImageCarousel" />
        <dnn:Label ID="lblImageCaruselEnableWebpImages" runat="server" />
        <asp:CheckBox ID="cbImageCaruselEnableWebpImages" runat="server" />
        <dnn:Label ID="lblImageCaruselWebpImageQuality" runat="server" />
        <asp:TextBox ID="tbImageCaruselWebpImageQuality" runat="server" Text="85" />
        <asp:RequiredFieldValidator ID="rfvImageCaruselWebpImageQuality" runat="server" ControlToValidate="tbImageCaruselWebpImageQuality" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlImageCarousel" />
        <asp:CompareValidator ID="cvImageCaruselWebpImageQuality" runat="server" ControlToValidate="tbImageCaruselWebpImageQuality" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlImageCarousel" />
        <asp:RangeValidator ID="rvImageCaruselWebpImageQuality" runat="server" ControlToValidate="tbImageCaruselWebpImageQuality" Type="Integer" MinimumValue="1" MaximumValue="100" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlImageCarousel" />
        <dnn:Label ID="lblImageCarouselAutoSlideImages" runat="server" />
        <asp:CheckBox ID="cbImageCarouselAuoSlideImages" runat="server" />
        <dnn:Label ID="lblImageCarouselAutoSlidePause" runat="server" />
        <asp:TextBox ID="tbImageCarouselAutoSlidePause" runat="server" Text="1" />
        <asp:RequiredFieldValidator ID="rfvImageCarouselAutoSlidePause" runat="server" ControlToValidate="tbImageCarouselAutoSlidePause" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlImageCarousel" />
        <asp:CompareValidator ID="cvImageCarouselAutoSlidePause" runat="server" ControlToValidate="tbImageCarouselAutoSlidePause" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlImageCarousel" />
      </asp:Panel>
      <dnn:Label ID="lblImageCarouselNumberOfImages" runat="server" />
      <asp:TextBox ID="tbImageCarouselNumberOfImages" runat="server" Text="9" />
      <asp:RequiredFieldValidator ID="rfvImageCarouselNumberOfImages" runat="server" ControlToValidate="tbImageCarouselNumberOfImages" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlImageCarousel" />
      <asp:CompareValidator ID="cvImageCarouselNumberOfImages" runat="server" ControlToValidate="tbImageCarouselNumberOfImages" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlImageCarousel" />
      <dnn:Label ID="lblImageCarouselNumberOfImagesToSlide" runat="server" />
      <asp:TextBox ID="tbImageCarouselNumberOfImagesSlide" runat="server" Text="9" />
      <asp:RequiredFieldValidator ID="rfvImageCarouselNumberOfImagesToSlide" runat="server" ControlToValidate="tbImageCarouselNumberOfImagesSlide" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlImageCarousel" />
      <asp:CompareValidator ID="cvImageCarouselNumberOfImagesToSlide" runat="server" ControlToValidate="tbImageCarouselNumberOfImagesSlide" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlImageCarousel" />
      <dnn:Label ID="lblImageCarouselShowNavigation" runat="server" />
      <asp:CheckBox ID="cbImageCarouselShowNavigation" runat="server" />
      <dnn:Label ID="lblImageCarouselShowPaging" runat="server" />
      <asp:CheckBox ID="cbImageCarouselShowPaging" runat="server" />
      <dnn:Label ID="lblImageCarouselRandomizeMedia" runat="server" />
      <asp:CheckBox ID="cbImageCarouselRandomizeMedia" runat="server" OnCheckedChanged="cbImageCarouselRandomizeMedia_CheckedChanged" AutoPostBack="true" CausesValidation="false" />
      <dnn:Label ID="Label8" runat="server" />
      <asp:DropDownList ID="ddlImageCarouselMediaSort" runat="server">
        <asp:ListItem Value="SortOrderIndex">SortOrderIndex</asp:ListItem>
        <asp:ListItem Value="Title">Title</asp:ListItem>
        <asp:ListItem Value="DateCreated">DateCreated</asp:ListItem>
        <asp:ListItem Value="DateModified">DateModified</asp:ListItem>
      </asp:DropDownList>
      <asp:RadioButtonList ID="rblImageCarouselMediaSortType" runat="server" RepeatDirection="Horizontal" RepeatLayout="Flow">
        <asp:ListItem Value="Asc" Selected="True">Asc</asp:ListItem>
        <asp:ListItem Value="Desc">Desc</asp:ListItem>
      </asp:RadioButtonList>
      <dnn:Label ID="lblImageCarouselArrowTypes" runat="server" />
      <asp:DropDownList ID="ddlImageCarouselArrows" runat="server">
      </asp:DropDownList>
      <dnn:Label ID="lblImageCarouselEnableFullscreen" runat="server" />
      <asp:CheckBox ID="cbImageCarouselEnableFullscreen" runat="server" OnCheckedChanged="cbImageCarouselEnableFullscreen_CheckedChanged" AutoPostBack="true" CausesValidation="false" />
      <asp:Panel ID="pnlImageCarouselFullscreenOptions" runat="server" Visible="false">
        <dnn:Label ID="lblImageCarouselFullscreenThemeSelect" runat="server" />
        <asp:DropDownList ID="ddlImageCarouselFullScreenThemeSelect" runat="server">
        </asp:DropDownList>
        <dnn:Label ID="lblImageCarouselFullscreenShowArrows" runat="server" />
        <asp:CheckBox ID="cbImageCarouselFullscreenShowArrows" runat="server" />
        <dnn:Label ID="lblImageCarouselFullscreenAutoHideNavigationArrows" runat="server" />
        <asp:CheckBox ID="cbImageCarouselFullscreenAutoHideArrows" runat="server" />
        <dnn:Label ID="lblImageCarouselFullscreenArrows" runat="server" />
        <asp:DropDownList ID="ddlImageCarouselFullscreenArrows" runat="server">
        </asp:DropDownList>
        <dnn:Label ID="lblImageCarouselFullscreenGalleryTitle" runat="server" />
        <asp:TextBox ID="tbImageCarouselFullscreenTitle" runat="server" />
      </asp:Panel>
      <dnn:Label ID="lblLightBoxShowDownload1" runat="server" />
      <asp:CheckBox ID="cbImageCarouselDownloadLink" runat="server" OnCheckedChanged="cbImageCarouselDownloadLink_CheckedChanged" AutoPostBack="true" CausesValidation="false" />
      <asp:Panel ID="pnlImageCarouselDownloadOptions" runat="server" Visible="false">
        <asp:Label ID="lblLighboxSelectDownloadRoles1" runat="server" Text="Lighbox Select Download Roles1" />
        <asp:GridView ID="gvImageCarouselDownloadRoles" runat="server" OnRowDataBound="gvImageCarouselDownloadRoles_RowDataBound" AutoGenerateColumns="false">
          <Columns><asp:TemplateField HeaderText="RoleName"><ItemTemplate><asp:Label ID="RoleIDLabel" runat="server" Text='<%# Eval("RoleName") %>' /></ItemTemplate></asp:TemplateField>
            <asp:TemplateField HeaderText="Image Carousel Can Download"><ItemTemplate><asp:CheckBox ID="ImageCarouselCanDownload" runat="server" Checked='<%# Eval("View") %>' /></ItemTemplate></asp:TemplateField></Columns>
        </asp:GridView>
        <asp:CheckBox ID="cbImageCarouselUseViewAsDownload" runat="server" />
      </asp:Panel>
      <asp:Label ID="lblImageCarouselVideoinLighTitle" runat="server" Text="Image Carousel Videoin Ligh Title" />
      <dnn:Label ID="lblImageCarouselVPSelectPLayer" runat="server" />
      <asp:DropDownList ID="ddlImageCarouselVPSelectPlayer" runat="server" OnSelectedIndexChanged="ddlImageCarouselVPSelectPlayer_SelectedIndexChanged" AutoPostBack="true" CausesValidation="false">
        <asp:ListItem Value="0">0</asp:ListItem>
        <asp:ListItem Value="1">1</asp:ListItem>
      </asp:DropDownList>
      <dnn:Label ID="lblImageCarouselVPSkin" runat="server" />
      <asp:DropDownList ID="ddlImageCarouselVPTheme" runat="server">
        <asp:ListItem Value="default">default</asp:ListItem>
        <asp:ListItem Value="dark">dark</asp:ListItem>
      </asp:DropDownList>
      <dnn:Label ID="lblImageCarouselVPPlayOnLoad" runat="server" />
      <asp:CheckBox ID="cbImageCarouselVPPlayOnLOad" runat="server" />
      <dnn:Label ID="lblImageCarouselVPShowDescription" runat="server" />
      <asp:CheckBox ID="cbImageCarouselVPShowDescription" runat="server" />
      <dnn:Label ID="lblImageCarouselVPAllowFullscreen" runat="server" />
      <asp:CheckBox ID="cbImageCarouselVPAllowFullscreen" runat="server" />
      <dnn:Label ID="lblImageCarouselPlayQTinFlash" runat="server" />
      <asp:CheckBox ID="cbImageCarouselVPPlayQTInFlash" runat="server" />
      <asp:Label ID="lblLightBoxGalleryAudioPlayerSettings1" runat="server" Text="Light Box Gallery Audio Player Settings1" />
      <dnn:Label ID="lblImageCarouselAPAutoStart" runat="server" />
      <asp:CheckBox ID="cbImageCarouselAPAutostart" runat="server" />
      <asp:Label ID="lblImageCarouselSstatus" runat="server" Text="Image Carousel Sstatus" />
      <asp:LinkButton ID="btnImageCarouselSaveSettings" runat="server" OnClick="btnImageCarouselSaveSettings_Click" Text="Image Carousel Save Settings" ValidationGroup="pnlImageCarousel" />
      <asp:LinkButton ID="btnImageCaouselSaveClose" runat="server" OnClick="btnImageCaouselSaveClose_Click" Text="Image Caousel Save Close" ValidationGroup="pnlImageCarousel" />
    </asp:Panel>
    <asp:Panel ID="pnlSlideShowThumbnails3" runat="server">
      <asp:Panel ID="pnlSlideOpt3" runat="server">
        <asp:Label ID="lblSlideshowWithThumbnails3" runat="server" Text="Slideshow With Thumbnails3" />
        <dnn:Label ID="lblSlideshowWithThumbnails3TemplateSelect" runat="server" />
        <asp:DropDownList ID="ddlSlideshowWithThumbnails3TemplateSelect" runat="server">
          <asp:ListItem Value="Basic">Basic</asp:ListItem>
          <asp:ListItem Value="Default">Default</asp:ListItem>
        </asp:DropDownList>
        <dnn:Label ID="lblSlideshowWithThumbnails3ThemeSelect" runat="server" />
        <asp:DropDownList ID="ddlSlideshowWithThumbnails3ThemeSelect" runat="server">
          <asp:ListItem Value="default">default</asp:ListItem>
          <asp:ListItem Value="dark">dark</asp:ListItem>
        </asp:DropDownList>
        <dnn:Label ID="lblSlideshowWithThumbnails3ResponsiveSelect" runat="server" />
        <asp:RadioButtonList ID="rblSlideshowWithThumbnails3ResponsiveSelect" runat="server" RepeatDirection="Horizontal" RepeatLayout="Flow">
          <asp:ListItem Value="FixedSize" Selected="True">Fixed size</asp:ListItem>
          <asp:ListItem Value="Responsive">Responsive</asp:ListItem>
        </asp:RadioButtonList>
        <dnn:Label ID="lblSlideshowWithThumbnails3MediaTitle" runat="server" />
        <asp:CheckBox ID="cbSlideshowWithThumbnails3ShowMediaTitle" runat="server" />
        <dnn:Label ID="lblSlideshowWithThumbnails3ShowMediaDescription" runat="server" />
        <asp:CheckBox ID="cbSlideshowWithThumbnails3ShowMediaDescription" runat="server" />
        <dnn:Label ID="lblSlideshowWithThumbnails3ShowFullscreen" runat="server" />
        <asp:CheckBox ID="cbSlideshowWithThumbnails3ShowFullscreenOption" runat="server" />
        <dnn:Label ID="lblSlideshowWithThumbnails3MaxImageWidth" runat="server" />
        <asp:TextBox ID="tbSlideshowWithThumbnails3MaxImageWidth" runat="server" Text="600" />
        <asp:Label ID="lblSlideshowWithThumbnails3ImageWidthPercentage" runat="server" Text="Slideshow With Thumbnails3 Image Width Percentage" />
        <asp:RequiredFieldValidator ID="rfvSlideshowWithThumbnails3ImageWidth" runat="server" ControlToValidate="tbSlideshowWithThumbnails3MaxImageWidth" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlSlideShowThumbnails3" />
        <asp:CompareValidator ID="cvSlideshowWithThumbnails3ImageWidth" runat="server" ControlToValidate="tbSlideshowWithThumbnails3MaxImageWidth" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlSlideShowThumbnails3" />
        <dnn:Label ID="lblSlideshowWithThumbnails3MaxImageHeight" runat="server" />
        <asp:TextBox ID="tbSlideshowWithThumbnails3MaxImageHeight" runat="server" Text="400" />
        <asp:Label ID="lblSlideshowWithThumbnails3ImageHeightPercentage" runat="server" Text="Slideshow With Thumbnails3 Image Height Percentage" />
        <asp:RequiredFieldValidator ID="rfvSlideshowWithThumbnails3ImageHeight" runat="server" ControlToValidate="tbSlideshowWithThumbnails3MaxImageHeight" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlSlideShowThumbnails3" />
        <asp:CompareValidator ID="cvSlideshowWithThumbnails3ImageHeight" runat="server" ControlToValidate="tbSlideshowWithThumbnails3MaxImageHeight" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlSlideShowThumbnails3" />
        <dnn:Label ID="lblSlideshowWithThumbnails3EnableWebpImages" runat="server" />
        <asp:CheckBox ID="cbSlideshowWithThumbnails3EnableWebpImages" runat="server" />
        <dnn:Label ID="lblSlideshowWithThumbnails3WebpImageQuality" runat="server" />
        <asp:TextBox ID="tbSlideshowWithThumbnails3WebpImageQuality" runat="server" Text="85" />
        <asp:RequiredFieldValidator ID="rfvSlideshowWithThumbnails3WebpImageQuality" runat="server" ControlToValidate="tbSlideshowWithThumbnails3WebpImageQuality" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlSlideShowThumbnails3" />
        <asp:CompareValidator ID="cvSlideshowWithThumbnails3WebpImageQuality" runat="server" ControlToValidate="tbSlideshowWithThumbnails3WebpImageQuality" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlSlideShowThumbnails3" />
        <asp:RangeValidator ID="rvSlideshowWithThumbnails3WebpImageQuality" runat="server" ControlToValidate="tbSlideshowWithThumbnails3WebpImageQuality" Type="Integer" MinimumValue="1" MaximumValue="100" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlSlideShowThumbnails3" />
        <dnn:Label ID="lblSlideshowWithThumbnails3AutoSlidePause" runat="server" />
        <asp:TextBox ID="tbSlideshowWithThumbnails3AutoSlidePause" runat="server" Text="1" />
        <asp:RequiredFieldValidator ID="rfvSlideshowWithThumbnails3Pause" runat="server" ControlToValidate="tbSlideshowWithThumbnails3AutoSlidePause" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlSlideShowThumbnails3" />
        <asp:CompareValidator ID="cvSlideshowWithThumbnails3Pause" runat="server" ControlToValidate="tbSlideshowWithThumbnails3AutoSlidePause" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlSlideShowThumbnails3" />
      </asp:Panel>
      <asp:Panel ID="pnlSlideOpt4" runat="server">
        <dnn:Label ID="lblSSlideshowWithThumbnails3AutoSlide" runat="server" />
        <asp:CheckBox ID="cbSlideshowWithThumbnails3AutoSlide" runat="server" />
        <dnn:Label ID="lblSlideshowWithThumbnails3AutoSlideDelay" runat="server" />
        <asp:TextBox ID="tbSlideshowWithThumbnails3AutoSlideDelay" runat="server" Text="1" />
        <asp:RequiredFieldValidator ID="rfvSlideshowWithThumbnails3Delay" runat="server" ControlToValidate="tbSlideshowWithThumbnails3AutoSlideDelay" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlSlideShowThumbnails3" />
        <asp:CompareValidator ID="cvSlideshowWithThumbnails3AutoSlideDelay" runat="server" ControlToValidate="tbSlideshowWithThumbnails3AutoSlideDelay" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlSlideShowThumbnails3" />
      </asp:Panel>
      <dnn:Label ID="lblSlideshowWithThumbnails3TransitionEffect" runat="server" />
      <asp:DropDownList ID="ddlSlideshowWithThumbnails3TransitionEffect" runat="server">
        <asp:ListItem Value="fade">fade</asp:ListItem>
        <asp:ListItem Value="slide">slide</asp:ListItem>
      </asp:DropDownList>
      <dnn:Label ID="lblSlideshowWithThumbnails3SmartCrop" runat="server" />
      <asp:CheckBox ID="cbSlideshowWithThumbnails3SmartCrop" runat="server" />
      <dnn:Label ID="lblSlideshowWithThumbnails3BackgroundColor" runat="server" />
      <asp:TextBox ID="tbSlideshowWithThumbnails3BackgroundColor" runat="server" Text="#ffffff" />
      <asp:RequiredFieldValidator ID="rfvSlideshowWithThumbnails3ThumbnailsOverlayColor" runat="server" ControlToValidate="tbSlideshowWithThumbnails3BackgroundColor" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlSlideShowThumbnails3" />
      <asp:RegularExpressionValidator ID="revSlideshowWithThumbnails3ThumbnailsOverlayColor" runat="server" ControlToValidate="tbSlideshowWithThumbnails3BackgroundColor" ValidationExpression="^#?[0-9a-fA-F]{3,6}$" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlSlideShowThumbnails3" />
      <dnn:Label ID="lblSlideshowWithThumbnails3RandomizeMedia" runat="server" />
      <asp:CheckBox ID="cbSlideshowWithThumbnails3RandomizeMedia" runat="server" OnCheckedChanged="cbSlideshowWithThumbnails3RandomizeMedia_CheckedChanged" AutoPostBack="true" CausesValidation="false" />
      <dnn:Label ID="Label5" runat="server" />
      <asp:DropDownList ID="ddlSSTN3MediaSort" runat="server">
        <asp:ListItem Value="SortOrderIndex">SortOrderIndex</asp:ListItem>
        <asp:ListItem Value="Title">Title</asp:ListItem>
        <asp:ListItem Value="DateCreated">DateCreated</asp:ListItem>
        <asp:ListItem Value="DateModified">DateModified</asp:ListItem>
      </asp:DropDownList>
      <asp:RadioButtonList ID="rblSSTN3MediaSortType" runat="server" RepeatDirection="Horizontal" RepeatLayout="Flow">
        <asp:ListItem Value="Asc" Selected="True">Asc</asp:ListItem>
        <asp:ListItem Value="Desc">Desc</asp:ListItem>
      </asp:RadioButtonList>
      <asp:Label ID="lblSlideshowWithThumbnails3Sstatus" runat="server" Text="Slideshow With Thumbnails3 Sstatus" />
      <asp:LinkButton ID="btnSlideshowWithThumbnails3SaveSettings" runat="server" OnClick="btnSlideshowWithThumbnails3SaveSettings_Click" Text="Slideshow With Thumbnails3 Save Settings" ValidationGroup="pnlSlideShowThumbnails3" />
      <asp:LinkButton ID="btnSlideshowWithThumbnails3SaveClose" runat="server" OnClick="btnSlideshowWithThumbnails3SaveClose_Click" Text="Slideshow With Thumbnails3 Save Close" ValidationGroup="pnlSlideShowThumbnails3" />
    </asp:Panel>
    <asp:Panel ID="pnlAdvancedSlideShow" runat="server">
      <asp:Label ID="lblAdvancedSlideShow" runat="server" Text="Advanced Slide Show" />
      <dnn:Label ID="lblLightboxTemplateSelect1" runat="server" />
      <asp:DropDownList ID="ddlASSTemplateSelect" runat="server">
        <asp:ListItem Value="Basic">Basic</asp:ListItem>
        <asp:ListItem Value="Default">Default</asp:ListItem>
      </asp:DropDownList>
      <dnn:Label ID="lblLightBoxGalleryThemeSelect1" runat="server" />
      <asp:DropDownList ID="ddlASSThemeSelect" runat="server">
        <asp:ListItem Value="default">default</asp:ListItem>
        <asp:ListItem Value="dark">dark</asp:ListItem>
      </asp:DropDownList>
      <asp:Label ID="lblASSTemplateInfo" runat="server" />
      <dnn:Label ID="lblLightboxGalleryDispplayNestedGalleries1" runat="server" />
      <asp:CheckBox ID="cbASSDisplayNestedGalleries" runat="server" OnCheckedChanged="cbASSDisplayNestedGalleries_CheckedChanged" AutoPostBack="true" CausesValidation="false" />
      <asp:Panel ID="pnlASSNestedGalleriesOptions" runat="server" Visible="false">
        <asp:Panel ID="pnlASSNGGallerySettings" runat="server">
          <asp:Label ID="lblLightboxGalleryNestedGallerySettings1" runat="server" Text="Lightbox Gallery Nested Gallery Settings1" />
          <asp:Label ID="lblLightboxGalleryNestedGallerySelection0" runat="server" Text="Lightbox Gallery Nested Gallery Selection0" />
          <asp:CheckBoxList ID="cblASSNestedGallerySelection" runat="server" DataSourceID="odsGallery" DataTextField="CategoryName" DataValueField="CategoryId" RepeatDirection="Horizontal" RepeatLayout="Flow">
          </asp:CheckBoxList>
          <asp:Label ID="lblASSNoNestedGalleryError" runat="server" Text="ASSNo Nested Gallery Error" Visible="false" />
          <asp:CheckBox ID="cbASSNestedShowAllGalleries" runat="server" OnCheckedChanged="cbASSNestedShowAllGalleries_CheckedChanged" AutoPostBack="true" CausesValidation="false" />
        </asp:Panel>
      </asp:Panel>
      <dnn:Label ID="lblLightboxGalleryShowMediaTitle0" runat="server" />
      <asp:CheckBox ID="cbASSShowMediaTitle" runat="server" />
      <dnn:Label ID="lblLightboxGalleryShowMediaDescription0" runat="server" />
      <asp:CheckBox ID="cbASSShowMediaDescription" runat="server" />
      <dnn:Label ID="lblASSDisplayNumber" runat="server" />
      <asp:CheckBox ID="cbASSShowTitle" runat="server" />
      <dnn:Label ID="lblASSDisplayPlayButton" runat="server" />
      <asp:CheckBox ID="cbASSShowDescription" runat="server" />
      <dnn:Label ID="lblASSDisplayDownloadButton" runat="server" />
      <asp:CheckBox ID="cbASSNestedShowGalleryName" runat="server" />
      <dnn:Label ID="lblASSDisplayInfoButton" runat="server" />
      <asp:CheckBox ID="cbASSNestedShowGalleryDescription" runat="server" />
      <dnn:Label ID="lblASSDisplayTimer" runat="server" />
      <asp:CheckBox ID="cbASSNestedShowGalleryInfo" runat="server" />
      <dnn:Label ID="lblASSFLoatingCpanel" runat="server" />
      <asp:CheckBox ID="cbASSNestedShowBreadcrumbs" runat="server" />
      <dnn:Label ID="lblASSShowOnMouseOver" runat="server" />
      <asp:CheckBox ID="cbASSNestedProportionalyResize" runat="server" OnCheckedChanged="cbASSNestedProportionalyResize_CheckedChanged" AutoPostBack="true" CausesValidation="false" />
      <dnn:Label ID="lblASSInitialOpen" runat="server" />
      <asp:CheckBox ID="cbASSInitialOpen" runat="server" />
      <dnn:Label ID="lblASSSlideEffect" runat="server" />
      <asp:DropDownList ID="ddlASSTransitionEffect" runat="server">
        <asp:ListItem Value="fade">fade</asp:ListItem>
        <asp:ListItem Value="slide">slide</asp:ListItem>
      </asp:DropDownList>
      <dnn:Label ID="lblASSTextSlideEffect" runat="server" />
      <asp:DropDownList ID="ddlASSTextTransitionEffect" runat="server">
        <asp:ListItem Value="fade">fade</asp:ListItem>
        <asp:ListItem Value="slide">slide</asp:ListItem>
      </asp:DropDownList>
      <dnn:Label ID="lblASSSyncEffect" runat="server" />
      <asp:CheckBox ID="cbASSSyncEffects" runat="server" OnCheckedChanged="cbASSNestedResizeCrop_CheckedChanged" AutoPostBack="true" CausesValidation="false" />
      <dnn:Label ID="lblASSPAuse" runat="server" />
      <asp:TextBox ID="tbASSSSDuration" runat="server" Text="3000" />
      <asp:RequiredFieldValidator ID="rfvLightBoxGalleryNumberOfColumns14" runat="server" ControlToValidate="tbASSSSDuration" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlAdvancedSlideShow" />
      <asp:CompareValidator ID="cvLightBoxGalleryNumberOfColumns14" runat="server" ControlToValidate="tbASSSSDuration" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlAdvancedSlideShow" />
      <dnn:Label ID="lblASStransitionSpeed" runat="server" />
      <asp:TextBox ID="tbASSIntervalSpeed" runat="server" Text="3000" />
      <asp:RequiredFieldValidator ID="rfvLightBoxGalleryNumberOfColumns16" runat="server" ControlToValidate="tbASSIntervalSpeed" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlAdvancedSlideShow" />
      <asp:CompareValidator ID="cvLightBoxGalleryNumberOfColumns16" runat="server" ControlToValidate="tbASSIntervalSpeed" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlAdvancedSlideShow" />
      <dnn:Label ID="lblASSTolltipPosition" runat="server" />
      <asp:Label ID="lblASSTTTop" runat="server" Text="ASSTTTop" />
      <asp:TextBox ID="tbASSTooltipTop" runat="server" Text="0" />
      <asp:RequiredFieldValidator ID="rfvLightBoxGalleryNumberOfColumns10" runat="server" ControlToValidate="tbASSTooltipTop" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlAdvancedSlideShow" />
      <asp:CompareValidator ID="cvLightBoxGalleryNumberOfColumns10" runat="server" ControlToValidate="tbASSTooltipTop" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlAdvancedSlideShow" />
      <asp:Label ID="lblASSTTLeft" runat="server" Text="ASSTTLeft" />
      <asp:TextBox ID="tbASSToltipLeft" runat="server" Text="0" />
      <asp:RequiredFieldValidator ID="rfvLightBoxGalleryNumberOfColumns11" runat="server" ControlToValidate="tbASSToltipLeft" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlAdvancedSlideShow" />
      <asp:CompareValidator ID="cvLightBoxGalleryNumberOfColumns11" runat="server" ControlToValidate="tbASSToltipLeft" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlAdvancedSlideShow" />
      <asp:Label ID="lblASSTTWidth" runat="server" Text="ASSTTWidth" />
      <asp:TextBox ID="tbASSTooltipWidth" runat="server" Text="600" />
      <asp:RequiredFieldValidator ID="rfvLightBoxGalleryNumberOfColumns12" runat="server" ControlToValidate="tbASSTooltipWidth" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlAdvancedSlideShow" />
      <asp:CompareValidator ID="cvLightBoxGalleryNumberOfColumns12" runat="server" ControlToValidate="tbASSTooltipWidth" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlAdvancedSlideShow" />
      <asp:Label ID="lblASSTTHeight" runat="server" Text="ASSTTHeight" />
      <asp:TextBox ID="tbASSTooltipHeight" runat="server" Text="400" />
      <asp:RequiredFieldValidator ID="rfvLightBoxGalleryNumberOfColumns13" runat="server" ControlToValidate="tbASSTooltipHeight" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlAdvancedSlideShow" />
      <asp:CompareValidator ID="cvLightBoxGalleryNumberOfColumns13" runat="server" ControlToValidate="tbASSTooltipHeight" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlAdvancedSlideShow" />
      <dnn:Label ID="lblLightBoxGalleryOpenMediaUrl0" runat="server" />
      <asp:CheckBox ID="cbASSGalleryOpenMediaUrl" runat="server" OnCheckedChanged="cbASSGalleryOpenMediaUrl_CheckedChanged" AutoPostBack="true" CausesValidation="false" />
      <dnn:Label ID="lblLightBoxGalleryOpenMediaUrlNewWindow0" runat="server" />
      <asp:CheckBox ID="cbASSOpenMediaUrlNewWindow" runat="server" />
      <dnn:Label ID="lblASSThumbWidth" runat="server" />
      <asp:TextBox ID="tbASSImageWidth" runat="server" Text="600" />
      <asp:RequiredFieldValidator ID="rfvLightBoxGalleryImageWidth1" runat="server" ControlToValidate="tbASSImageWidth" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlAdvancedSlideShow" />
      <asp:CompareValidator ID="cvLightBoxGalleryImageWidth1" runat="server" ControlToValidate="tbASSImageWidth" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlAdvancedSlideShow" />
      <dnn:Label ID="lblASSThumbHeight" runat="server" />
      <asp:TextBox ID="tbASSImageHeight" runat="server" Text="400" />
      <asp:RequiredFieldValidator ID="rfvLightBoxGalleryImageHeight1" runat="server" ControlToValidate="tbASSImageHeight" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlAdvancedSlideShow" />
      <asp:CompareValidator ID="cvLightBoxGalleryImageHeight1" runat="server" ControlToValidate="tbASSImageHeight" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlAdvancedSlideShow" />
      <dnn:Label ID="lblLightBoxGalleryImageWidth0" runat="server" />
      <asp:TextBox ID="tbASSNGImageWidth" runat="server" Text="600" />
      <asp:RequiredFieldValidator ID="rfvLightboxGalleryNestedImageWidth1" runat="server" ControlToValidate="tbASSNGImageWidth" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlAdvancedSlideShow" />
      <asp:CompareValidator ID="cvLightboxGalleryNestedImageWidth1" runat="server" ControlToValidate="tbASSNGImageWidth" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlAdvancedSlideShow" />
      <dnn:Label ID="lblLightBoxGallerySetImageHeight0" runat="server" />
      <asp:TextBox ID="tbASSNGImageHeight" runat="server" Text="400" />
      <asp:RequiredFieldValidator ID="rfvLightboxGalleryNestedImageHeight1" runat="server" ControlToValidate="tbASSNGImageHeight" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlAdvancedSlideShow" />
      <asp:CompareValidator ID="cvLightboxGalleryNestedImageHeight1" runat="server" ControlToValidate="tbASSNGImageHeight" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlAdvancedSlideShow" />
      <dnn:Label ID="lblASSNumberOfColumns" runat="server" />
      <asp:TextBox ID="tbASSNumberOfColumns" runat="server" Text="3" />
      <asp:RequiredFieldValidator ID="rfvLightBoxGalleryNumberOfColumns15" runat="server" ControlToValidate="tbASSNumberOfColumns" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlAdvancedSlideShow" />
      <asp:CompareValidator ID="cvLightBoxGalleryNumberOfColumns15" runat="server" ControlToValidate="tbASSNumberOfColumns" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlAdvancedSlideShow" />
      <dnn:Label ID="lblASSThumbnailRows" runat="server" />
      <asp:TextBox ID="tbASSItems" runat="server" Text="9" />
      <asp:RequiredFieldValidator ID="rfvLightBoxGalleryNumberOfItems1" runat="server" ControlToValidate="tbASSItems" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlAdvancedSlideShow" />
      <asp:CompareValidator ID="cvLightBoxGalleryNumberOfItems1" runat="server" ControlToValidate="tbASSItems" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlAdvancedSlideShow" />
      <dnn:Label ID="lblLightBoxGalleryCropImages0" runat="server" />
      <asp:CheckBox ID="cbASSSmartCropVertical" runat="server" />
      <dnn:Label ID="lblLightBoxGalleryResizeCrop0" runat="server" />
      <asp:CheckBox ID="cbASSResizeAndCrop" runat="server" />
      <dnn:Label ID="lblLightBoxRandomizeMedia0" runat="server" />
      <asp:CheckBox ID="cbASSRandomizeMedia" runat="server" OnCheckedChanged="cbASSRandomizeMedia_CheckedChanged" AutoPostBack="true" CausesValidation="false" />
      <dnn:Label ID="Label6" runat="server" />
      <asp:DropDownList ID="ddlASSMediaSort" runat="server">
        <asp:ListItem Value="SortOrderIndex">SortOrderIndex</asp:ListItem>
        <asp:ListItem Value="Title">Title</asp:ListItem>
        <asp:ListItem Value="DateCreated">DateCreated</asp:ListItem>
        <asp:ListItem Value="DateModified">DateModified</asp:ListItem>
      </asp:DropDownList>
      <asp:RadioButtonList ID="rblASSMediaSortType" runat="server" RepeatDirection="Horizontal" RepeatLayout="Flow">
        <asp:ListItem Value="Asc" Selected="True">Asc</asp:ListItem>
        <asp:ListItem Value="Desc">Desc</asp:ListItem>
      </asp:RadioButtonList>
      <asp:Label ID="lblASSGalleryStatus" runat="server" />
      <asp:LinkButton ID="btnAdvancedSlideShowSaveSettings" runat="server" OnClick="btnAdvancedSlideShowSaveSettings_Click" Text="Advanced Slide Show Save Settings" ValidationGroup="pnlAdvancedSlideShow" />
      <asp:LinkButton ID="btnAdvancedSlideShowSaveClose" runat="server" OnClick="btnAdvancedSlideShowSaveClose_Click" Text="Advanced Slide Show Save Close" ValidationGroup="pnlAdvancedSlideShow" />
    </asp:Panel>
    <asp:Panel ID="pnlVerticalCarousel" runat="server">
      <asp:Label ID="lblVerticalCarousel" runat="server" Text="Vertical Carousel" />
      <dnn:Label ID="lblVerticalCarouselTemplateSelect" runat="server" />
      <asp:DropDownList ID="ddlVerticalTemplateSelect" runat="server" OnSelectedIndexChanged="ddlVerticalTemplateSelect_SelectedIndexChanged" AutoPostBack="true" CausesValidation="false">
        <asp:ListItem Value="Basic">Basic</asp:ListItem>
        <asp:ListItem Value="Default">Default</asp:ListItem>
      </asp:DropDownList>
      <dnn:Label ID="lblVerticalCarouselThemeSelect" runat="server" />
      <asp:DropDownList ID="ddlVerticalThemeSelect" runat="server">
      </asp:DropDownList>
      <asp:Label ID="lblVerticalCarouselTemplateInfo" runat="server" />
      <dnn:Label ID="lblVerticalCarouselShowMediaTitle" runat="server" />
      <asp:CheckBox ID="cbVerticalCarouselShowMediaTitle" runat="server" />
      <dnn:Label ID="lblVerticalCarouselShowMediaDescription" runat="server" />
      <asp:CheckBox ID="cbVerticalCarouselShowMediaDescription" runat="server" />
      <dnn:Label ID="lblVerticalCarouselShowLightboxTitle" runat="server" />
      <asp:CheckBox ID="cbVerticalCarouselShowLightboxTitle" runat="server" />
      <dnn:Label ID="lblVerticalCarouselShowLightBoxDescription" runat="server" />
      <asp:CheckBox ID="cbVerticalCarouselShowLightboxDescription" runat="server" OnCheckedChanged="cbVerticalCarouselShowLightboxDescription_CheckedChanged" AutoPostBack="true" CausesValidation="false" />
      <asp:Panel ID="pnlVerticalCarouselTipOptions" runat="server" Visible="false">
        <asp:Label ID="lblVerticalCarouselToolTipOptions0" runat="server" Text="Vertical Carousel Tool Tip Options0" />
        <asp:Label ID="lblImageSliderLightboxShowTooltips0" runat="server" Text="Image Slider Lightbox Show Tooltips0" />
        <asp:CheckBox ID="cbVerticalCarouselShowToolTips" runat="server" />
        <asp:Label ID="lblVerticalCarouselTargetPosition" runat="server" Text="Vertical Carousel Target Position" />
        <asp:DropDownList ID="ddlVerticalCarouselTargetPosition" runat="server">
          <asp:ListItem Value="top left">top left</asp:ListItem>
          <asp:ListItem Value="top right">top right</asp:ListItem>
          <asp:ListItem Value="bottom left">bottom left</asp:ListItem>
          <asp:ListItem Value="bottom right">bottom right</asp:ListItem>
        </asp:DropDownList>
        <asp:Label ID="lblVerticalCarouselTooltipPosition" runat="server" Text="Vertical Carousel Tooltip Position" />
        <asp:DropDownList ID="ddlVerticalCarouselTooltipPosition" runat="server">
          <asp:ListItem Value="top left">top left</asp:ListItem>
          <asp:ListItem Value="top right">top right</asp:ListItem>
          <asp:ListItem Value="bottom left">bottom left</asp:ListItem>
          <asp:ListItem Value="bottom right">bottom right</asp:ListItem>
        </asp:DropDownList>
        <asp:Label ID="lblVerticalCarouselShowEffect" runat="server" Text="Vertical Carousel Show Effect" />
        <asp:DropDownList ID="ddlVerticalCarouselShoweffect" runat="server">
          <asp:ListItem Value="fade">fade</asp:ListItem>
          <asp:ListItem Value="slide">slide</asp:ListItem>
          <asp:ListItem Value="none">none</asp:ListItem>
        </asp:DropDownList>
        <asp:Label ID="lblVerticalCarouselShowEffectDuration" runat="server" Text="Vertical Carousel Show Effect Duration" />
        <asp:TextBox ID="tbVerticalCarouselTooltipShowDuration" runat="server" Text="3000" />
        <asp:RequiredFieldValidator ID="rfvImageCarouselImageWidth4" runat="server" ControlToValidate="tbVerticalCarouselTooltipShowDuration" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlVerticalCarousel" />
        <asp:CompareValidator ID="cvImageCarouselImageWidth4" runat="server" ControlToValidate="tbVerticalCarouselTooltipShowDuration" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlVerticalCarousel" />
        <asp:Label ID="lblVerticalCarouselShowHideEffect" runat="server" Text="Vertical Carousel Show Hide Effect" />
        <asp:DropDownList ID="ddlVerticalCarouselHideEffect" runat="server">
          <asp:ListItem Value="fade">fade</asp:ListItem>
          <asp:ListItem Value="slide">slide</asp:ListItem>
          <asp:ListItem Value="none">none</asp:ListItem>
        </asp:DropDownList>
        <asp:Label ID="lblVerticalCarouselHideEffectDuration" runat="server" Text="Vertical Carousel Hide Effect Duration" />
        <asp:TextBox ID="tbVerticalCarouselTooltipHideDuration" runat="server" Text="3000" />
        <asp:RequiredFieldValidator ID="rfvImageCarouselImageWidth5" runat="server" ControlToValidate="tbVerticalCarouselTooltipHideDuration" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlVerticalCarousel" />
        <asp:CompareValidator ID="cvImageCarouselImageWidth5" runat="server" ControlToValidate="tbVerticalCarouselTooltipHideDuration" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlVerticalCarousel" />
        <asp:Label ID="lblVerticalCarouselTooltipBorder" runat="server" Text="Vertical Carousel Tooltip Border" />
        <asp:TextBox ID="tbVerticalCarouselTooltipBorder" runat="server" Text="10" />
        <asp:RequiredFieldValidator ID="rfvImageCarouselImageWidth6" runat="server" ControlToValidate="tbVerticalCarouselTooltipBorder" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlVerticalCarousel" />
        <asp:CompareValidator ID="cvImageCarouselImageWidth6" runat="server" ControlToValidate="tbVerticalCarouselTooltipBorder" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlVerticalCarousel" />
        <asp:Label ID="lblVerticalCarouselTooltipCornerRadius" runat="server" Text="Vertical Carousel Tooltip Corner Radius" />
        <asp:TextBox ID="tbVerticalCarouselTooltipCornerRadius" runat="server" Text="10" />
        <asp:RequiredFieldValidator ID="rfvImageCarouselImageWidth7" runat="server" ControlToValidate="tbVerticalCarouselTooltipCornerRadius" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlVerticalCarousel" />
        <asp:CompareValidator ID="cvImageCarouselImageWidth7" runat="server" ControlToValidate="tbVerticalCarouselTooltipCornerRadius" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlVerticalCarousel" />
        <asp:Label ID="lblVerticalCarouselTooltipTheme" runat="server" Text="Vertical Carousel Tooltip Theme" />
        <asp:DropDownList ID="ddlVerticalCarouselTooltipTheme" runat="server">
          <asp:ListItem Value="gallery1">gallery1</asp:ListItem>
          <asp:ListItem Value="gallery2">gallery2</asp:ListItem>
        </asp:DropDownList>
      </asp:Panel>
      <asp:Panel ID="pnlSlideOpt2" runat="server">
        <dnn:Label ID="lblVerticalCarouselOpenMediaUrl" runat="server" />
        <asp:CheckBox ID="cbVerticalCarouselOpenMediaUrl" runat="server" OnCheckedChanged="cbVerticalCarouselOpenMediaUrl_CheckedChanged" AutoPostBack="true" CausesValidation="false" />
        <dnn:Label ID="lblVerticalCarouselOpenMediaUrlNewWindow" runat="server" />
        <asp:CheckBox ID="cbVerticalCarouselOpenMediaUrlNewWindow" runat="server" />
        <dnn:Label ID="lblVerticalCarouselMaxImageWidth" runat="server" />
        <asp:TextBox ID="tbVerticalCarouselMaxImageWidth" runat="server" Text="600" />
        <asp:RequiredFieldValidator ID="rfvVerticalCarouselImageWidth" runat="server" ControlToValidate="tbVerticalCarouselMaxImageWidth" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlVerticalCarousel" />
        <asp:CompareValidator ID="cvVerticalCarouselImageWidth" runat="server" ControlToValidate="tbVerticalCarouselMaxImageWidth" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlVerticalCarousel" />
        <dnn:Label ID="lblVerticalCarouselMaxImageHeight" runat="server" />
        <asp:TextBox ID="tbVerticalCaruselMaxImageHeight" runat="server" Text="400" />
        <asp:RequiredFieldValidator ID="rfvVerticalCarouselImageHeight" runat="server" ControlToValidate="tbVerticalCaruselMaxImageHeight" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlVerticalCarousel" />
        <asp:CompareValidator ID="cvVerticalCarouselImageHeight" runat="server" ControlToValidate="tbVerticalCaruselMaxImageHeight" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlVerticalCarousel" />
        <dnn:Label ID="lblVerticalCarouselAutoSlidePause" runat="server" />
        <asp:TextBox ID="tbVerticalCarouselAutoSlidePause" runat="server" Text="1" />
        <asp:RequiredFieldValidator ID="rfvVerticalCarouselAutoSlidePause" runat="server" ControlToValidate="tbVerticalCarouselAutoSlidePause" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlVerticalCarousel" />
        <asp:CompareValidator ID="cvVerticalCarouselAutoSlidePause" runat="server" ControlToValidate="tbVerticalCarouselAutoSlidePause" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlVerticalCarousel" />
      </asp:Panel>
      <dnn:Label ID="lblVerticalCarouselNumberOfImagesToSlide" runat="server" />
      <asp:TextBox ID="tbVerticalCarouselNumberOfImagesSlide" runat="server" Text="9" />
      <asp:RequiredFieldValidator ID="rfvVerticalCarouselNumberOfImagesToSlide" runat="server" ControlToValidate="tbVerticalCarouselNumberOfImagesSlide" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlVerticalCarousel" />
      <asp:CompareValidator ID="cvVerticalCarouselNumberOfImagesToSlide" runat="server" ControlToValidate="tbVerticalCarouselNumberOfImagesSlide" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlVerticalCarousel" />
      <dnn:Label ID="lblVerticalCarouselNumberOfImages" runat="server" />
      <asp:TextBox ID="tbVerticalCarouselNumberOfImages" runat="server" Text="9" />
      <asp:RequiredFieldValidator ID="rfvVerticalCarouselNumberOfImages" runat="server" ControlToValidate="tbVerticalCarouselNumberOfImages" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlVerticalCarousel" />
      <asp:CompareValidator ID="cvVerticalCarouselNumberOfImages" runat="server" ControlToValidate="tbVerticalCarouselNumberOfImages" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlVerticalCarousel" />
      <dnn:Label ID="lblVerticalCarouselScrollingDirection" runat="server" />
      <asp:DropDownList ID="ddlVerticalCarouselScrollingDirection" runat="server">
        <asp:ListItem Value="up">up</asp:ListItem>
        <asp:ListItem Value="down">down</asp:ListItem>
      </asp:DropDownList>
      <dnn:Label ID="lblVerticalCarouselRandomizeMedia" runat="server" />
      <asp:CheckBox ID="cbVerticalCarouselRandomizeMedia" runat="server" OnCheckedChanged="cbVerticalCarouselRandomizeMedia_CheckedChanged" AutoPostBack="true" CausesValidation="false" />
      <dnn:Label ID="Label9" runat="server" />
      <asp:DropDownList ID="ddlVerticalCarouselMediaSort" runat="server">
        <asp:ListItem Value="SortOrderIndex">SortOrderIndex</asp:ListItem>
        <asp:ListItem Value="Title">Title</asp:ListItem>
        <asp:ListItem Value="DateCreated">DateCreated</asp:ListItem>
        <asp:ListItem Value="DateModified">DateModified</asp:ListItem>
      </asp:DropDownList>
      <asp:RadioButtonList ID="rblVerticalCarouselMediasortType" runat="server" RepeatDirection="Horizontal" RepeatLayout="Flow">
        <asp:ListItem Value="Asc" Selected="True">Asc</asp:ListItem>
        <asp:ListItem Value="Desc">Desc</asp:ListItem>
      </asp:RadioButtonList>
      <asp:Label ID="lblVerticaCarouselVPTitle" runat="server" Text="Vertica Carousel VPTitle" />
      <dnn:Label ID="lblVerticaCarouselSelectVideoPlayer" runat="server" />
      <asp:DropDownList ID="ddlVerticalCarouselVPSelection" runat="server" OnSelectedIndexChanged="ddlVerticalCarouselVPSelection_SelectedIndexChanged" AutoPostBack="true" CausesValidation="false">
        <asp:ListItem Value="0">0</asp:ListItem>
        <asp:ListItem Value="1">1</asp:ListItem>
      </asp:DropDownList>
      <dnn:Label ID="lblVerticaCarouselVideoPlayer" runat="server" />
      <asp:DropDownList ID="ddlVerticalCarouselVPTheme" runat="server">
        <asp:ListItem Value="default">default</asp:ListItem>
        <asp:ListItem Value="dark">dark</asp:ListItem>
      </asp:DropDownList>
      <dnn:Label ID="lblVerticaCarouselVPPlayOnLoad" runat="server" />
      <asp:CheckBox ID="cbVeticalCarouselVPPlayOnload" runat="server" />
      <dnn:Label ID="lblVerticaCarouselVPShowDescription" runat="server" />
      <asp:CheckBox ID="cbVeticalCarouselVPShowDescription" runat="server" />
      <dnn:Label ID="lblVerticaCarouselVPAllowFullscreen" runat="server" />
      <asp:CheckBox ID="cbVeticalCarouselVPAllowFullscreen" runat="server" />
      <dnn:Label ID="lblVerticaCarouselVPPlayQtInFlash" runat="server" />
      <asp:CheckBox ID="cbVeticalCarouselVPPlayQtInFlash" runat="server" />
      <asp:Label ID="lblVerticalCarouselAPLightTitle" runat="server" Text="Vertical Carousel APLight Title" />
      <dnn:Label ID="lblVerticalCarouselAPPlayOnLoad" runat="server" />
      <asp:CheckBox ID="cbVerticalCarouselAPPlayONLoad" runat="server" />
      <asp:Label ID="lblVerticalCarouselSstatus" runat="server" Text="Vertical Carousel Sstatus" />
      <asp:LinkButton ID="btnVerticalCarouselSaveSettings" runat="server" OnClick="btnVerticalCarouselSaveSettings_Click" Text="Vertical Carousel Save Settings" ValidationGroup="pnlVerticalCarousel" />
      <asp:LinkButton ID="btnVerticalCaouselSaveClose" runat="server" OnClick="btnVerticalCaouselSaveClose_Click" Text="Vertical Caousel Save Close" ValidationGroup="pnlVerticalCarousel" />
    </asp:Panel>
    <asp:Panel ID="pnlSlideShowDisplay" runat="server">
      <asp:Label ID="lblSlideShowDisplaySettings" runat="server" Text="Slide Show Display Settings" />
      <dnn:Label ID="lblSlideShowThemeSelect" runat="server" />
      <asp:DropDownList ID="ddlSSThemeSelect" runat="server">
      </asp:DropDownList>
      <dnn:Label ID="lblSlideShowShowTitle" runat="server" />
      <asp:CheckBox ID="cbSlideShowShowTitle" runat="server" />
      <dnn:Label ID="lblSlideShowShowDescription" runat="server" />
      <asp:CheckBox ID="cbSlideShowShowDescription" runat="server" />
      <dnn:Label ID="lblSlideShowMediaTitle" runat="server" />
      <asp:CheckBox ID="cbSlideShowShowMediaTitle" runat="server" />
      <dnn:Label ID="lblSlideShowShowMediaDescription" runat="server" />
      <asp:CheckBox ID="cbSlideShowShowMediaDescription" runat="server" />
      <dnn:Label ID="lblSlideShowShowLightboxTitle" runat="server" />
      <asp:CheckBox ID="cbSlideShowShowLightboxTitle" runat="server" />
      <dnn:Label ID="lblSlideShowShowLightboxDescription" runat="server" />
      <asp:CheckBox ID="cbSlideShowShowLightboxDescription" runat="server" OnCheckedChanged="cbSlideShowShowLightboxDescription_CheckedChanged" AutoPostBack="true" CausesValidation="false" />
      <asp:Panel ID="pnlSlideShowTipOptions" runat="server" Visible="false">
        <asp:Label ID="lblSlideShowToolTipOptions" runat="server" Text="Slide Show Tool Tip Options" />
        <asp:Label ID="lblSlideShowLightboxShowTooltips" runat="server" Text="Slide Show Lightbox Show Tooltips" />
        <asp:CheckBox ID="cbSSSHowToolTips" runat="server" />
        <asp:Label ID="lblSlideShowTargetPosition" runat="server" Text="Slide Show Target Position" />
        <asp:DropDownList ID="ddlSlideShowTargetPosition" runat="server">
          <asp:ListItem Value="top left">top left</asp:ListItem>
          <asp:ListItem Value="top right">top right</asp:ListItem>
          <asp:ListItem Value="bottom left">bottom left</asp:ListItem>
          <asp:ListItem Value="bottom right">bottom right</asp:ListItem>
        </asp:DropDownList>
        <asp:Label ID="lblSlideShowTooltipPosition" runat="server" Text="Slide Show Tooltip Position" />
        <asp:DropDownList ID="ddlSlideShowTooltipPosition" runat="server">
          <asp:ListItem Value="top left">top left</asp:ListItem>
          <asp:ListItem Value="top right">top right</asp:ListItem>
          <asp:ListItem Value="bottom left">bottom left</asp:ListItem>
          <asp:ListItem Value="bottom right">bottom right</asp:ListItem>
        </asp:DropDownList>
        <asp:Label ID="lblSlideShowShowEffect" runat="server" Text="Slide Show Show Effect" />
        <asp:DropDownList ID="ddlSlideShowShoweffect" runat="server">
          <asp:ListItem Value="fade">fade</asp:ListItem>
          <asp:ListItem Value="slide">slide</asp:ListItem>
          <asp:ListItem Value="none">none</asp:ListItem>
        </asp:DropDownList>
        <asp:Label ID="lblSlideShowShowEffectDuration" runat="server" Text="Slide Show Show Effect Duration" />
        <asp:TextBox ID="tbSlideShowTooltipShowDuration" runat="server" Text="3000" />
        <asp:RequiredFieldValidator ID="rfvImageCarouselImageWidth12" runat="server" ControlToValidate="tbSlideShowTooltipShowDuration" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlSlideShowDisplay" />
        <asp:CompareValidator ID="cvImageCarouselImageWidth12" runat="server" ControlToValidate="tbSlideShowTooltipShowDuration" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlSlideShowDisplay" />
        <asp:Label ID="lblSlideShowShowHideEffect" runat="server" Text="Slide Show Show Hide Effect" />
        <asp:DropDownList ID="ddlSlideShowHideEffect" runat="server">
          <asp:ListItem Value="fade">fade</asp:ListItem>
          <asp:ListItem Value="slide">slide</asp:ListItem>
          <asp:ListItem Value="none">none</asp:ListItem>
        </asp:DropDownList>
        <asp:Label ID="lblSlideShowHideEffectDuration" runat="server" Text="Slide Show Hide Effect Duration" />
        <asp:TextBox ID="tbSlideShowTooltipHideDuration" runat="server" Text="3000" />
        <asp:RequiredFieldValidator ID="rfvImageCarouselImageWidth13" runat="server" ControlToValidate="tbSlideShowTooltipHideDuration" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlSlideShowDisplay" />
        <asp:CompareValidator ID="cvImageCarouselImageWidth13" runat="server" ControlToValidate="tbSlideShowTooltipHideDuration" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlSlideShowDisplay" />
        <asp:Label ID="lblSlideShowTooltipBorder" runat="server" Text="Slide Show Tooltip Border" />
        <asp:TextBox ID="tbSlideShowTooltipBorder" runat="server" Text="10" />
        <asp:RequiredFieldValidator ID="rfvImageCarouselImageWidth14" runat="server" ControlToValidate="tbSlideShowTooltipBorder" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlSlideShowDisplay" />
        <asp:CompareValidator ID="cvImageCarouselImageWidth14" runat="server" ControlToValidate="tbSlideShowTooltipBorder" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlSlideShowDisplay" />
        <asp:Label ID="lblSlideShowTooltipCornerRadius" runat="server" Text="Slide Show Tooltip Corner Radius" />
        <asp:TextBox ID="tbSlideShowTooltipCornerRadius" runat="server" Text="10" />
        <asp:RequiredFieldValidator ID="rfvImageCarouselImageWidth15" runat="server" ControlToValidate="tbSlideShowTooltipCornerRadius" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlSlideShowDisplay" />
        <asp:CompareValidator ID="cvImageCarouselImageWidth15" runat="server" ControlToValidate="tbSlideShowTooltipCornerRadius" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlSlideShowDisplay" />
        <asp:Label ID="lblSlideShowTooltipTheme" runat="server" Text="Slide Show Tooltip Theme" />
        <asp:DropDownList ID="ddlSlideShowTooltipTheme" runat="server">
          <asp:ListItem Value="gallery1">gallery1</asp:ListItem>
          <asp:ListItem Value="gallery2">gallery2</asp:ListItem>
        </asp:DropDownList>
      </asp:Panel>
      <asp:Panel ID="pnlSlideOpt" runat="server">
        <dnn:Label ID="lblSlideShowOpenMediaUrl" runat="server" />
        <asp:CheckBox ID="cbSlideShowOpenMediaUrl" runat="server" OnCheckedChanged="cbSSOpenMediaUrl_CheckedChanged" AutoPostBack="true" CausesValidation="false" />
        <dnn:Label ID="lblSlideShowOpenMediaUrlNewWindow" runat="server" />
        <asp:CheckBox ID="cbSlideShowOpenMediaUrlNewWindow" runat="server" />
        <dnn:Label ID="lblSlideShowMaxImageWidth" runat="server" />
        <asp:TextBox ID="tbMaxImageWidth" runat="server" Text="600" />
        <asp:RequiredFieldValidator ID="rfvSlideShowImageWidth" runat="server" ControlToValidate="tbMaxImageWidth" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlSlideShowDisplay" />
        <asp:CompareValidator ID="cvSlideShowImageWidth" runat="server" ControlToValidate="tbMaxImageWidth" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlSlideShowDisplay" />
        <dnn:Label ID="lblSlideShowMaxImageHeight" runat="server" />
        <asp:TextBox ID="tbMaxImageHeight" runat="server" Text="400" />
        <asp:RequiredFieldValidator ID="rfvSlideShowImageHeight" runat="server" ControlToValidate="tbMaxImageHeight" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlSlideShowDisplay" />
        <asp:CompareValidator ID="cvSlideShowImageHeight" runat="server" ControlToValidate="tbMaxImageHeight" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlSlideShowDisplay" />
        <dnn:Label ID="lblSlideShowAutoSlide" runat="server" />
        <asp:CheckBox ID="cbSlideShowAutoSlide" runat="server" OnCheckedChanged="cbAutoSlide_CheckedChanged1" AutoPostBack="true" CausesValidation="false" />
        <dnn:Label ID="lblSlideShowSlideRandom" runat="server" />
        <asp:CheckBox ID="cbSlideShowSlideRandom" runat="server" />
        <dnn:Label ID="lblSlideShowAutoSlidePause" runat="server" />
        <asp:TextBox ID="tbAutoSlidePause" runat="server" Text="1" />
        <asp:RequiredFieldValidator ID="rfvSlideShowImageWidth0" runat="server" ControlToValidate="tbAutoSlidePause" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlSlideShowDisplay" />
        <asp:CompareValidator ID="cvSlideShowImageHeight0" runat="server" ControlToValidate="tbAutoSlidePause" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlSlideShowDisplay" />
      </asp:Panel>
      <dnn:Label ID="lblSlideShowStartRandom" runat="server" />
      <asp:CheckBox ID="cbSlideShowStartRandom" runat="server" />
      <dnn:Label ID="lblSlideShowSmartCrop" runat="server" />
      <asp:CheckBox ID="cbSlideShowSmartCrop" runat="server" />
      <dnn:Label ID="lblSlideShowPagingVisible" runat="server" />
      <asp:CheckBox ID="cbSlideShowShowPaging" runat="server" />
      <dnn:Label ID="lblSlideShowRandomizeMedia" runat="server" />
      <asp:CheckBox ID="cbSlideShowRandomizeMedia" runat="server" OnCheckedChanged="cbSlideShowRandomizeMedia_CheckedChanged" AutoPostBack="true" CausesValidation="false" />
      <dnn:Label ID="Label2" runat="server" />
      <asp:DropDownList ID="ddlSlideShowMediaSort" runat="server">
        <asp:ListItem Value="SortOrderIndex">SortOrderIndex</asp:ListItem>
        <asp:ListItem Value="Title">Title</asp:ListItem>
        <asp:ListItem Value="DateCreated">DateCreated</asp:ListItem>
        <asp:ListItem Value="DateModified">DateModified</asp:ListItem>
      </asp:DropDownList>
      <asp:RadioButtonList ID="rblSlideShowMediaSortType" runat="server" RepeatDirection="Horizontal" RepeatLayout="Flow">
        <asp:ListItem Value="Asc" Selected="True">Asc</asp:ListItem>
        <asp:ListItem Value="Desc">Desc</asp:ListItem>
      </asp:RadioButtonList>
      <asp:Label ID="lblSlideShowSstatus" runat="server" Text="Slide Show Sstatus" />
      <asp:LinkButton ID="btnSlideShowSaveSettings" runat="server" OnClick="btnSaveSettings_Click" Text="Slide Show Save Settings" ValidationGroup="pnlSlideShowDisplay" />
      <asp:LinkButton ID="btnSlideShowSaveClose" runat="server" OnClick="btnSSSave_Click" Text="Slide Show Save Close" ValidationGroup="pnlSlideShowDisplay" />
    </asp:Panel>
    <asp:Panel ID="pnlVideoGallerySettings" runat="server">
      <asp:Label ID="lblVideoGalleryDisplaySettings" runat="server" Text="Video Gallery Display Settings" />
      <dnn:Label ID="lblVideoGallerySelectCSS" runat="server" />
      <asp:DropDownList ID="ddlVGSelectCSS" runat="server">
      </asp:DropDownList>
      <dnn:Label ID="lblVideoGalelrySelectPLayer" runat="server" />
      <asp:DropDownList ID="ddlSelectVideoPlayer" runat="server" OnSelectedIndexChanged="ddlSelectVideoPlayer_SelectedIndexChanged" AutoPostBack="true" CausesValidation="false">
        <asp:ListItem Value="0">0</asp:ListItem>
        <asp:ListItem Value="1">1</asp:ListItem>
        <asp:ListItem Value="2">2</asp:ListItem>
      </asp:DropDownList>
      <asp:Panel ID="pnlFlowPlayerOptions" runat="server">
        <asp:CheckBox ID="cbFlowPlayerLoop" runat="server" />
      </asp:Panel>
      <dnn:Label ID="lblVideoGalleryShowTitle" runat="server" />
      <asp:CheckBox ID="cbVideoGalleryShowTitle" runat="server" />
      <dnn:Label ID="lblVideoGalleryShowDescription" runat="server" />
      <asp:CheckBox ID="cbVideoGalleryShowDescription" runat="server" />
      <dnn:Label ID="lblVideoGalleryShowMediaTitle" runat="server" />
      <asp:CheckBox ID="cbVideoGalleryShowMediaTitle" runat="server" />
      <dnn:Label ID="lblVideoGalleryShowMediaDescription" runat="server" />
      <asp:CheckBox ID="cbVideoGalleryShowMediaDescription" runat="server" />
      <dnn:Label ID="lblVideoGalleryShowMediaDescriptionInVideo" runat="server" />
      <asp:CheckBox ID="cbVideoGalleryShowMediaDescriptionInVideo" runat="server" />
      <dnn:Label ID="lblVideoGalleryUseThumbnailAsStartPhoto" runat="server" />
      <asp:CheckBox ID="cbVideoGalleryUseThumbnailAsStartPhoto" runat="server" />
      <dnn:Label ID="lblVideoGalleryPlayOnLoad" runat="server" />
      <asp:CheckBox ID="cbVideoGalleryPlayOnLoad" runat="server" />
      <dnn:Label ID="lblVideoGalleryAllowFullscreen" runat="server" />
      <asp:CheckBox ID="cbVideoGalleryAllowFullscreen" runat="server" />
      <table><tr ID="trVideoGallerySelectSkin" runat="server"><td>
        <dnn:Label ID="lblVideoGallerySelectSkin" runat="server" />
        <asp:DropDownList ID="ddlVGSelectTheme" runat="server">
          <asp:ListItem Value="default">default</asp:ListItem>
          <asp:ListItem Value="dark">dark</asp:ListItem>
        </asp:DropDownList>
      </td></tr></table>
      <dnn:Label ID="lblVideoGalleryInitialVolume" runat="server" />
      <asp:TextBox ID="tbVGInitialVolume" runat="server" Text="0.6" />
      <asp:RequiredFieldValidator ID="rfvSSTNOverOpacity0" runat="server" ControlToValidate="tbVGInitialVolume" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlVideoGallerySettings" />
      <asp:RangeValidator ID="rvVGTBInitialVolume" runat="server" ControlToValidate="tbVGInitialVolume" Type="Double" MinimumValue="0" MaximumValue="1" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlVideoGallerySettings" />
      <dnn:Label ID="lblVideoGalleryItemsPerPage" runat="server" />
      <asp:TextBox ID="tbVGItemsPerPage" runat="server" Text="9" />
      <asp:RequiredFieldValidator ID="rfvVGHeight0" runat="server" ControlToValidate="tbVGItemsPerPage" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlVideoGallerySettings" />
      <asp:CompareValidator ID="cvVGSettings1" runat="server" ControlToValidate="tbVGItemsPerPage" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlVideoGallerySettings" />
      <dnn:Label ID="lblVideoGalleryColomunPerPage" runat="server" />
      <asp:TextBox ID="tbVGNumberOfCols" runat="server" Text="9" />
      <asp:RequiredFieldValidator ID="rfvVGHeight1" runat="server" ControlToValidate="tbVGNumberOfCols" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlVideoGallerySettings" />
      <asp:CompareValidator ID="cvVGSettings2" runat="server" ControlToValidate="tbVGNumberOfCols" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlVideoGallerySettings" />
      <dnn:Label ID="lblVideoGalelryRandomizeMedia" runat="server" />
      <asp:CheckBox ID="cbVideoGalleryRandomizeMedia" runat="server" OnCheckedChanged="cbVideoGalleryRandomizeMedia_CheckedChanged" AutoPostBack="true" CausesValidation="false" />
      <dnn:Label ID="Label10" runat="server" />
      <asp:DropDownList ID="ddlVideoGalleryMediaSort" runat="server">
        <asp:ListItem Value="SortOrderIndex">SortOrderIndex</asp:ListItem>
        <asp:ListItem Value="Title">Title</asp:ListItem>
        <asp:ListItem Value="DateCreated">DateCreated</asp:ListItem>
        <asp:ListItem Value="DateModified">DateModified</asp:ListItem>
      </asp:DropDownList>
      <asp:RadioButtonList ID="rblVideoGalleryMediaSortType" runat="server" RepeatDirection="Horizontal" RepeatLayout="Flow">
        <asp:ListItem Value="Asc" Selected="True">Asc</asp:ListItem>
        <asp:ListItem Value="Desc">Desc</asp:ListItem>
      </asp:RadioButtonList>
      <dnn:Label ID="lblVideoGalleryShowPaging" runat="server" />
      <asp:CheckBox ID="cbVideoGalleryShowPaging" runat="server" />
      <dnn:Label ID="lblVideoGalleryShowSocialSharing3" runat="server" />
      <asp:CheckBox ID="cbVideoGalleryShowSocialSharing" runat="server" OnCheckedChanged="cbVideoGalleryShowSocialSharing_CheckedChanged" AutoPostBack="true" CausesValidation="false" />
      <asp:Panel ID="pnlVideoGallerySocialSharingOptions" runat="server" Visible="false">
        <dnn:Label ID="lblVideoGallerySSOptions1" runat="server" />
        <asp:CheckBox ID="cbVGSSOpenOnButton" runat="server" />
      </asp:Panel>
      <dnn:Label ID="lblVideoGallery2ShowSocialSharing3" runat="server" />
      <asp:CheckBox ID="cbVideoGalleryShowMediaLink" runat="server" />
      <asp:Label ID="lblVideoGalleryStatus" runat="server" />
      <asp:LinkButton ID="btnVideoGallerySaveSettings" runat="server" OnClick="btnVideoGallerySaveSettings_Click" Text="Video Gallery Save Settings" ValidationGroup="pnlVideoGallerySettings" />
      <asp:LinkButton ID="btnVideoGallerySaveClose" runat="server" OnClick="btnVGSaveClose_Click" Text="Video Gallery Save Close" ValidationGroup="pnlVideoGallerySettings" />
    </asp:Panel>
    <asp:Panel ID="pnlVideoGallery2Settings" runat="server">
      <asp:Label ID="lblVideoGalleryDisplay2Settings" runat="server" Text="Video Gallery Display2 Settings" />
      <dnn:Label ID="lblVideoGallery2TemplateSelect" runat="server" />
      <asp:DropDownList ID="ddlVideoGallery2TemplateSelect" runat="server" OnSelectedIndexChanged="ddlVideoGallery2TemplateSelect_SelectedIndexChanged" AutoPostBack="true" CausesValidation="false">
        <asp:ListItem Value="Grid">Grid</asp:ListItem>
        <asp:ListItem Value="Default">Default</asp:ListItem>
      </asp:DropDownList>
      <dnn:Label ID="lblVideoGallery2SelectCSS" runat="server" />
      <asp:DropDownList ID="ddlVG2SelectCSS" runat="server">
      </asp:DropDownList>
      <asp:Label ID="lblVG2TemplateInfo" runat="server" />
      <dnn:Label ID="lblVideoGalelry2UseFlowPlayer" runat="server" />
      <asp:DropDownList ID="ddlVG2SelectPlayer" runat="server" OnSelectedIndexChanged="ddlVG2SelectPlayer_SelectedIndexChanged" AutoPostBack="true" CausesValidation="false">
        <asp:ListItem Value="0">0</asp:ListItem>
        <asp:ListItem Value="1">1</asp:ListItem>
      </asp:DropDownList>
      <asp:Panel ID="pnlFlowPlayerOptionsVG2" runat="server">
        <asp:CheckBox ID="cbFlowLoopVG2" runat="server" />
      </asp:Panel>
      <dnn:Label ID="lblVideoGallery2ShowTitle" runat="server" />
      <asp:CheckBox ID="cbVideoGallery2ShowTitle" runat="server" />
      <dnn:Label ID="lblVideoGallery2ShowDescription" runat="server" />
      <asp:CheckBox ID="cbVideoGallery2ShowDescription" runat="server" />
      <dnn:Label ID="lblVideoGallery2ShowMediaTitle" runat="server" />
      <asp:CheckBox ID="cbVideoGallery2ShowMediaTitle" runat="server" />
      <dnn:Label ID="lblVideoGallery2ShowMediaDescription" runat="server" />
      <asp:CheckBox ID="cbVideoGallery2ShowMediaDescription" runat="server" />
      <dnn:Label ID="lblVideoGallery2ShowMediaTitleThumbnail" runat="server" />
      <asp:CheckBox ID="cbVideoGallery2ShowMediaTitleThumbnail" runat="server" />
      <dnn:Label ID="lblVideoGallery2ShowMediaDescriptionThumbnail" runat="server" />
      <asp:CheckBox ID="cbVideoGallery2ShowMediaDescriptionThumbnail" runat="server" />
      <dnn:Label ID="lblVideoGallery2ShowMediaDescriptionInVideo" runat="server" />
      <asp:CheckBox ID="cbVideoGallery2ShowMediaDescriptionInVideo" runat="server" />
      <dnn:Label ID="lblVideoGallery2UseThumbnailAsStartPhoto" runat="server" />
      <asp:CheckBox ID="cbVideoGallery2UseThumbnailAsStartPhoto" runat="server" />
      <dnn:Label ID="lblVideoGallery2PlayOnLoad" runat="server" />
      <asp:CheckBox ID="cbVideoGallery2PlayOnLoad" runat="server" />
      <dnn:Label ID="lblVideoGallery2AllowFullscreen" runat="server" />
      <asp:CheckBox ID="cbVideoGallery2AllowFullscreen" runat="server" />
      <table><tr ID="trVideoGallery2SkinSelect" runat="server"><td>
        <dnn:Label ID="lblVideoGallery2SelectSkin" runat="server" />
        <asp:DropDownList ID="ddlVG2SelectTheme" runat="server">
          <asp:ListItem Value="default">default</asp:ListItem>
          <asp:ListItem Value="dark">dark</asp:ListItem>
        </asp:DropDownList>
      </td></tr></table>
      <dnn:Label ID="lblVideoGallery2InitialVolume" runat="server" />
      <asp:TextBox ID="tbVG2InitialVolume" runat="server" Text="0.6" />
      <asp:RequiredFieldValidator ID="rfvSSTNOverOpacity1" runat="server" ControlToValidate="tbVG2InitialVolume" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlVideoGallery2Settings" />
      <asp:RangeValidator ID="rvVGTBInitialVolume0" runat="server" ControlToValidate="tbVG2InitialVolume" Type="Double" MinimumValue="0" MaximumValue="1" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlVideoGallery2Settings" />
      <dnn:Label ID="lblVideoGallery2Width" runat="server" />
      <asp:TextBox ID="tbVG2VideoWidth" runat="server" Text="600" />
      <asp:RequiredFieldValidator ID="rfvVGWidth0" runat="server" ControlToValidate="tbVG2VideoWidth" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlVideoGallery2Settings" />
      <asp:CompareValidator ID="cvVGSettings3" runat="server" ControlToValidate="tbVG2VideoWidth" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlVideoGallery2Settings" />
      <dnn:Label ID="lblVideoGallery2Height" runat="server" />
      <asp:TextBox ID="tbVG2VideoHeight" runat="server" Text="400" />
      <asp:RequiredFieldValidator ID="rfvVGHeight2" runat="server" ControlToValidate="tbVG2VideoHeight" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlVideoGallery2Settings" />
      <asp:CompareValidator ID="cvVGSettings4" runat="server" ControlToValidate="tbVG2VideoHeight" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlVideoGallery2Settings" />
      <dnn:Label ID="lblVideoGallery2ItemsPerPage" runat="server" />
      <asp:TextBox ID="tbVG2ItemsPerPage" runat="server" Text="9" />
      <asp:RequiredFieldValidator ID="rfvVGHeight3" runat="server" ControlToValidate="tbVG2ItemsPerPage" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlVideoGallery2Settings" />
      <asp:CompareValidator ID="cvVGSettings5" runat="server" ControlToValidate="tbVG2ItemsPerPage" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlVideoGallery2Settings" />
      <dnn:Label ID="lblVideoGallery2ColomunPerPage" runat="server" />
      <asp:TextBox ID="tbVG2NumberOfCols" runat="server" Text="9" />
      <asp:RequiredFieldValidator ID="rfvVGHeight4" runat="server" ControlToValidate="tbVG2NumberOfCols" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlVideoGallery2Settings" />
      <asp:CompareValidator ID="cvVGSettings6" runat="server" ControlToValidate="tbVG2NumberOfCols" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlVideoGallery2Settings" />
      <dnn:Label ID="lblVideoGallery2ThumbnailRepeat" runat="server" />
      <asp:DropDownList ID="ddlVideoGallery2ThumbnailRepeat" runat="server">
        <asp:ListItem Value="0">0</asp:ListItem>
        <asp:ListItem Value="1">1</asp:ListItem>
        <asp:ListItem Value="2">2</asp:ListItem>
      </asp:DropDownList>
      <dnn:Label ID="lblVideoGalelry2RandomizeMedia" runat="server" />
      <asp:CheckBox ID="cbVideoGallery2RandomizeMedia" runat="server" OnCheckedChanged="cbVideoGallery2RandomizeMedia_CheckedChanged" AutoPostBack="true" CausesValidation="false" />
      <dnn:Label ID="Label11" runat="server" />
      <asp:DropDownList ID="ddlVideoGallery2MediaSort" runat="server">
        <asp:ListItem Value="SortOrderIndex">SortOrderIndex</asp:ListItem>
        <asp:ListItem Value="Title">Title</asp:ListItem>
        <asp:ListItem Value="DateCreated">DateCreated</asp:ListItem>
        <asp:ListItem Value="DateModified">DateModified</asp:ListItem>
      </asp:DropDownList>
      <asp:RadioButtonList ID="rblVideoGallery2MediaSortType" runat="server" RepeatDirection="Horizontal" RepeatLayout="Flow">
        <asp:ListItem Value="Asc" Selected="True">Asc</asp:ListItem>
        <asp:ListItem Value="Desc">Desc</asp:ListItem>
      </asp:RadioButtonList>
      <dnn:Label ID="lblVideoGallery2ShowImages" runat="server" />
      <asp:CheckBox ID="cbVideoGallery2ShowImages" runat="server" />
      <dnn:Label ID="lblVideoGallery2ImageWidth" runat="server" />
      <asp:TextBox ID="tbVG2ImageWidth" runat="server" Text="600" />
      <asp:RequiredFieldValidator ID="rfvVGWidth2" runat="server" ControlToValidate="tbVG2ImageWidth" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlVideoGallery2Settings" />
      <asp:CompareValidator ID="cvVGSettings12" runat="server" ControlToValidate="tbVG2ImageWidth" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlVideoGallery2Settings" />
      <dnn:Label ID="lblVideoGallery2ImageHeight" runat="server" />
      <asp:TextBox ID="tbVG2ImageHeight" runat="server" Text="400" />
      <asp:RequiredFieldValidator ID="rfvVGWidth3" runat="server" ControlToValidate="tbVG2ImageHeight" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlVideoGallery2Settings" />
      <asp:CompareValidator ID="cvVGSettings13" runat="server" ControlToValidate="tbVG2ImageHeight" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlVideoGallery2Settings" />
      <dnn:Label ID="lblVideoGalleryShowPaging0" runat="server" />
      <asp:CheckBox ID="cbVideoGallery2ShowPaging" runat="server" />
      <dnn:Label ID="lblVideoGallery2ShowSocialSharing" runat="server" />
      <asp:CheckBox ID="cbVideoGallery2ShowSocialSharing" runat="server" OnCheckedChanged="cbVideoGallery2ShowSocialSharing_CheckedChanged" AutoPostBack="true" CausesValidation="false" />
      <asp:Panel ID="pnlVideoGallery2SocialSharingOptions" runat="server" Visible="false">
        <dnn:Label ID="lblVG2Opn" runat="server" />
        <asp:CheckBox ID="cbVG2SSOpenOnButton" runat="server" />
      </asp:Panel>
      <dnn:Label ID="lblVideoGallery2ShowSocialSharing0" runat="server" />
      <asp:CheckBox ID="cbVideoGallery2ShowMediaLink" runat="server" />
      <asp:Label ID="lblVideoGallery2Status" runat="server" />
      <asp:LinkButton ID="btnVideoGallery2SaveSettings" runat="server" OnClick="btnVideoGallery2SaveSettings_Click" Text="Video Gallery2 Save Settings" ValidationGroup="pnlVideoGallery2Settings" />
      <asp:LinkButton ID="btnVideoGallery2SaveClose" runat="server" OnClick="btnVideoGallery2SaveClose_Click" Text="Video Gallery2 Save Close" ValidationGroup="pnlVideoGallery2Settings" />
    </asp:Panel>
    <asp:Panel ID="pnlVideoGallery3Settings" runat="server">
      <asp:Label ID="lblVideoGalleryDisplay3Settings" runat="server" Text="Video Gallery Display3 Settings" />
      <dnn:Label ID="lblVideoGallery3TemplateSelect" runat="server" />
      <asp:DropDownList ID="ddlVideoGallery3TemplateSelect" runat="server" OnSelectedIndexChanged="ddlVideoGallery3TemplateSelect_SelectedIndexChanged" AutoPostBack="true" CausesValidation="false">
        <asp:ListItem Value="Basic">Basic</asp:ListItem>
        <asp:ListItem Value="Default">Default</asp:ListItem>
      </asp:DropDownList>
      <asp:Label ID="lblVG3TemplateInfo" runat="server" />
      <dnn:Label ID="lblVideoGallery3SelectCSS" runat="server" />
      <asp:DropDownList ID="ddlVG3SelectCSS" runat="server">
      </asp:DropDownList>
      <dnn:Label ID="lblVideoGalelry3UseFlowPlayer" runat="server" />
      <asp:DropDownList ID="ddlVG3SelectPlayer" runat="server" OnSelectedIndexChanged="ddlVG3SelectPlayer_SelectedIndexChanged" AutoPostBack="true" CausesValidation="false">
        <asp:ListItem Value="0">0</asp:ListItem>
        <asp:ListItem Value="1">1</asp:ListItem>
      </asp:DropDownList>
      <asp:Panel ID="pnlFlowPlayerOptionsVG3" runat="server">
        <asp:CheckBox ID="cbFlowLoopVG3" runat="server" />
      </asp:Panel>
      <dnn:Label ID="lblVideoGallery3ShowTitle" runat="server" />
      <asp:CheckBox ID="cbVideoGallery3ShowTitle" runat="server" />
      <dnn:Label ID="lblVideoGallery3ShowDescription" runat="server" />
      <asp:CheckBox ID="cbVideoGallery3ShowDescription" runat="server" />
      <dnn:Label ID="lblVideoGallery3ShowMediaTitle" runat="server" />
      <asp:CheckBox ID="cbVideoGallery3ShowMediaTitle" runat="server" />
      <dnn:Label ID="lblVideoGallery3ShowMediaDescription" runat="server" />
      <asp:CheckBox ID="cbVideoGallery3ShowMediaDescription" runat="server" />
      <dnn:Label ID="lblVideoGallery3ShowMediaTitleThumbnail" runat="server" />
      <asp:CheckBox ID="cbVideoGallery3ShowMediaTitleThumbnail" runat="server" />
      <dnn:Label ID="lblVideoGallery3ShowMediaDescriptionThumbnail" runat="server" />
      <asp:CheckBox ID="cbVideoGallery3ShowMediaDescriptionThumbnail" runat="server" />
      <dnn:Label ID="lblVideoGallery3ShowMediaDescriptionInVideo" runat="server" />
      <asp:CheckBox ID="cbVideoGallery3ShowMediaDescriptionInVideo" runat="server" />
      <dnn:Label ID="lblVideoGallery3UseThumbnailAsStartPhoto" runat="server" />
      <asp:CheckBox ID="cbVideoGallery3UseThumbnailAsStartPhoto" runat="server" />
      <dnn:Label ID="lblVideoGallery3PlayOnLoad" runat="server" />
      <asp:CheckBox ID="cbVideoGallery3PlayOnLoad" runat="server" />
      <dnn:Label ID="lblVideoGallery3AllowFullscreen" runat="server" />
      <asp:CheckBox ID="cbVideoGallery3AllowFullscreen" runat="server" />
      <dnn:Label ID="lblVideoGallery3PaggingVisible" runat="server" />
      <asp:CheckBox ID="cbVideoGallery3ShowPagging" runat="server" />
      <dnn:Label ID="lblVideoGallery3SelectSkin" runat="server" />
      <asp:DropDownList ID="ddlVG3SelectTheme" runat="server">
        <asp:ListItem Value="default">default</asp:ListItem>
        <asp:ListItem Value="dark">dark</asp:ListItem>
      </asp:DropDownList>
      <dnn:Label ID="lblVideoGallery3InitialVolume" runat="server" />
      <asp:TextBox ID="tbVG3InitialVolume" runat="server" Text="0.6" />
      <asp:RequiredFieldValidator ID="rfvSSTNOverOpacity2" runat="server" ControlToValidate="tbVG3InitialVolume" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlVideoGallery3Settings" />
      <asp:RangeValidator ID="rvVGTBInitialVolume1" runat="server" ControlToValidate="tbVG3InitialVolume" Type="Double" MinimumValue="0" MaximumValue="1" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlVideoGallery3Settings" />
      <dnn:Label ID="lblVideoGallery3Width" runat="server" />
      <asp:TextBox ID="tbVG3VideoWidth" runat="server" Text="600" />
      <asp:RequiredFieldValidator ID="rfvVGWidth1" runat="server" ControlToValidate="tbVG3VideoWidth" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlVideoGallery3Settings" />
      <asp:CompareValidator ID="cvVGSettings7" runat="server" ControlToValidate="tbVG3VideoWidth" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlVideoGallery3Settings" />
      <dnn:Label ID="lblVideoGallery3Height" runat="server" />
      <asp:TextBox ID="tbVG3VideoHeight" runat="server" Text="400" />
      <asp:RequiredFieldValidator ID="rfvVGHeight5" runat="server" ControlToValidate="tbVG3VideoHeight" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlVideoGallery3Settings" />
      <asp:CompareValidator ID="cvVGSettings8" runat="server" ControlToValidate="tbVG3VideoHeight" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlVideoGallery3Settings" />
      <dnn:Label ID="lblVideoGallery3ItemstoShow" runat="server" />
      <asp:TextBox ID="tbVG3ItemsPerPage" runat="server" Text="9" />
      <asp:RequiredFieldValidator ID="rfvVGHeight6" runat="server" ControlToValidate="tbVG3ItemsPerPage" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlVideoGallery3Settings" />
      <asp:CompareValidator ID="cvVGSettings9" runat="server" ControlToValidate="tbVG3ItemsPerPage" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlVideoGallery3Settings" />
      <dnn:Label ID="lblVideoGallery3ItemsToScroll" runat="server" />
      <asp:TextBox ID="tbVG3NumberOfCols" runat="server" Text="9" />
      <asp:RequiredFieldValidator ID="rfvVGHeight7" runat="server" ControlToValidate="tbVG3NumberOfCols" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlVideoGallery3Settings" />
      <asp:CompareValidator ID="cvVGSettings10" runat="server" ControlToValidate="tbVG3NumberOfCols" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlVideoGallery3Settings" />
      <dnn:Label ID="lblVideoGallery3AutoSlide" runat="server" />
      <asp:CheckBox ID="cbVideoGallery3AutoSlide" runat="server" />
      <dnn:Label ID="lblVideoGallery3AutoSlidePause" runat="server" />
      <asp:TextBox ID="tbVG3AutoSlidePause" runat="server" Text="1" />
      <asp:RequiredFieldValidator ID="rfvVGHeight8" runat="server" ControlToValidate="tbVG3AutoSlidePause" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlVideoGallery3Settings" />
      <asp:CompareValidator ID="cvVGSettings11" runat="server" ControlToValidate="tbVG3AutoSlidePause" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlVideoGallery3Settings" />
      <dnn:Label ID="lblVideoGalelry3RandomizeMedia" runat="server" />
      <asp:CheckBox ID="cbVideoGallery3RandomizeMedia" runat="server" OnCheckedChanged="cbVideoGallery3RandomizeMedia_CheckedChanged" AutoPostBack="true" CausesValidation="false" />
      <dnn:Label ID="Label12" runat="server" />
      <asp:DropDownList ID="ddlVideoGallery3MediaSort" runat="server">
        <asp:ListItem Value="SortOrderIndex">SortOrderIndex</asp:ListItem>
        <asp:ListItem Value="Title">Title</asp:ListItem>
        <asp:ListItem Value="DateCreated">DateCreated</asp:ListItem>
        <asp:ListItem Value="DateModified">DateModified</asp:ListItem>
      </asp:DropDownList>
      <asp:RadioButtonList ID="rblVideoGallery3MediaSortType" runat="server" RepeatDirection="Horizontal" RepeatLayout="Flow">
        <asp:ListItem Value="Asc" Selected="True">Asc</asp:ListItem>
        <asp:ListItem Value="Desc">Desc</asp:ListItem>
      </asp:RadioButtonList>
      <dnn:Label ID="lblVideoGallery2ShowImages0" runat="server" />
      <asp:CheckBox ID="cbVideoGallery3ShowImages" runat="server" />
      <dnn:Label ID="lblVideoGallery2ImageWidth0" runat="server" />
      <asp:TextBox ID="tbVG3ImageWidth" runat="server" Text="600" />
      <asp:RequiredFieldValidator ID="rfvVGWidth4" runat="server" ControlToValidate="tbVG3ImageWidth" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlVideoGallery3Settings" />
      <asp:CompareValidator ID="cvVGSettings14" runat="server" ControlToValidate="tbVG3ImageWidth" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlVideoGallery3Settings" />
      <dnn:Label ID="lblVideoGallery2ImageHeight0" runat="server" />
      <asp:TextBox ID="tbVG3ImageHeight" runat="server" Text="400" />
      <asp:RequiredFieldValidator ID="rfvVGWidth5" runat="server" ControlToValidate="tbVG3ImageHeight" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlVideoGallery3Settings" />
      <asp:CompareValidator ID="cvVGSettings15" runat="server" ControlToValidate="tbVG3ImageHeight" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlVideoGallery3Settings" />
      <dnn:Label ID="lblVideoGallery2Arrows" runat="server" />
      <asp:DropDownList ID="ddlVG3Arrows" runat="server">
      </asp:DropDownList>
      <dnn:Label ID="lblVideoGallery2ShowSocialSharing2" runat="server" />
      <asp:CheckBox ID="cbVideoGallery3ShowSocialSharing" runat="server" OnCheckedChanged="cbVideoGallery3ShowSocialSharing_CheckedChanged" AutoPostBack="true" CausesValidation="false" />
      <asp:Panel ID="pnlVideoGallery3SocialSharingOptions" runat="server" Visible="false">
        <dnn:Label ID="lblVideoGallery2SSOptions0" runat="server" />
        <asp:CheckBox ID="cbVG3SSOpenOnButton" runat="server" />
      </asp:Panel>
      <dnn:Label ID="lblVideoGallery2ShowSocialSharing1" runat="server" />
      <asp:CheckBox ID="cbVideoGallery3ShowMediaLink" runat="server" />
      <asp:Label ID="lblVideoGallery3Status" runat="server" />
      <asp:LinkButton ID="btnVideoGallery3SaveSettings" runat="server" OnClick="btnVideoGallery3SaveSettings_Click" Text="Video Gallery3 Save Settings" ValidationGroup="pnlVideoGallery3Settings" />
      <asp:LinkButton ID="btnVideoGallery3SaveClose" runat="server" OnClick="btnVideoGallery3SaveClose_Click" Text="Video Gallery3 Save Close" ValidationGroup="pnlVideoGallery3Settings" />
    </asp:Panel>
    <asp:Panel ID="pnlSSthumbs" runat="server">
      <asp:Label ID="lblSlideShowThumbnailsDisplaySettings" runat="server" Text="Slide Show Thumbnails Display Settings" />
      <dnn:Label ID="lblSSthumbnailsTemplateSelect" runat="server" />
      <asp:DropDownList ID="ddlSSThumbnailsTemplateSelect" runat="server" OnSelectedIndexChanged="ddlSSThumbnailsTemplateSelect_SelectedIndexChanged" AutoPostBack="true" CausesValidation="false">
        <asp:ListItem Value="Basic">Basic</asp:ListItem>
        <asp:ListItem Value="Default">Default</asp:ListItem>
      </asp:DropDownList>
      <asp:Label ID="lblSSthumbnailsTemplateInfo" runat="server" />
      <dnn:Label ID="lblSlideShowThumbnailsShowTitle" runat="server" />
      <asp:CheckBox ID="cbSlideShowThumbnailsShowTitle" runat="server" />
      <dnn:Label ID="lblSlideShowThumbnailsShowDescription" runat="server" />
      <asp:CheckBox ID="cbSlideShowThumbnailsShowDescription" runat="server" />
      <dnn:Label ID="lblSlideShowThumbnailsShowMediaTitle" runat="server" />
      <asp:CheckBox ID="cbSlideShowThumbnailsShowMediaTitle" runat="server" />
      <dnn:Label ID="lblSlideShowThumbnailsShowMediaDescription" runat="server" />
      <asp:CheckBox ID="cbSlideShowThumbnailsShowMediaDescription" runat="server" />
      <dnn:Label ID="lblSlideShowThumbnailsShowLightboxDescription" runat="server" />
      <asp:CheckBox ID="cbSlideShowThumbnailsShowLightBoxDescription" runat="server" OnCheckedChanged="cbSlideShowThumbnailsShowLightBoxDescription_CheckedChanged" AutoPostBack="true" CausesValidation="false" />
      <asp:Panel ID="pnlSlideShowTNTipOptions" runat="server" Visible="false">
        <asp:Label ID="lblSlideShowTNToolTipOptions" runat="server" Text="Slide Show TNTool Tip Options" />
        <asp:Label ID="lblSlideShowLightboxShowTooltips0" runat="server" Text="Slide Show Lightbox Show Tooltips0" />
        <asp:CheckBox ID="cbSSTNShowToolTips" runat="server" />
        <asp:Label ID="lblSlideShowTNTargetPosition" runat="server" Text="Slide Show TNTarget Position" />
        <asp:DropDownList ID="ddlSlideShowTNTargetPosition" runat="server">
          <asp:ListItem Value="top left">top left</asp:ListItem>
          <asp:ListItem Value="top right">top right</asp:ListItem>
          <asp:ListItem Value="bottom left">bottom left</asp:ListItem>
          <asp:ListItem Value="bottom right">bottom right</asp:ListItem>
        </asp:DropDownList>
        <asp:Label ID="lblSlideShowTNTooltipPosition" runat="server" Text="Slide Show TNTooltip Position" />
        <asp:DropDownList ID="ddlSlideShowTNTooltipPosition" runat="server">
          <asp:ListItem Value="top left">top left</asp:ListItem>
          <asp:ListItem Value="top right">top right</asp:ListItem>
          <asp:ListItem Value="bottom left">bottom left</asp:ListItem>
          <asp:ListItem Value="bottom right">bottom right</asp:ListItem>
        </asp:DropDownList>
        <asp:Label ID="lblSlideShowTNShowEffect" runat="server" Text="Slide Show TNShow Effect" />
        <asp:DropDownList ID="ddlSlideShowTNShoweffect" runat="server">
          <asp:ListItem Value="fade">fade</asp:ListItem>
          <asp:ListItem Value="slide">slide</asp:ListItem>
          <asp:ListItem Value="none">none</asp:ListItem>
        </asp:DropDownList>
        <asp:Label ID="lblSlideShowTNShowEffectDuration" runat="server" Text="Slide Show TNShow Effect Duration" />
        <asp:TextBox ID="tbSlideShowTNTooltipShowDuration" runat="server" Text="3000" />
        <asp:RequiredFieldValidator ID="rfvImageCarouselImageWidth16" runat="server" ControlToValidate="tbSlideShowTNTooltipShowDuration" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlSSthumbs" />
        <asp:CompareValidator ID="cvImageCarouselImageWidth16" runat="server" ControlToValidate="tbSlideShowTNTooltipShowDuration" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlSSthumbs" />
        <asp:Label ID="lblSlideShowTNShowHideEffect" runat="server" Text="Slide Show TNShow Hide Effect" />
        <asp:DropDownList ID="ddlSlideShowTNHideEffect" runat="server">
          <asp:ListItem Value="fade">fade</asp:ListItem>
          <asp:ListItem Value="slide">slide</asp:ListItem>
          <asp:ListItem Value="none">none</asp:ListItem>
        </asp:DropDownList>
        <asp:Label ID="lblSlideShowTNHideEffectDuration" runat="server" Text="Slide Show TNHide Effect Duration" />
        <asp:TextBox ID="tbSlideShowTNTooltipHideDuration" runat="server" Text="3000" />
        <asp:RequiredFieldValidator ID="rfvImageCarouselImageWidth17" runat="server" ControlToValidate="tbSlideShowTNTooltipHideDuration" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlSSthumbs" />
        <asp:CompareValidator ID="cvImageCarouselImageWidth17" runat="server" ControlToValidate="tbSlideShowTNTooltipHideDuration" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlSSthumbs" />
        <asp:Label ID="lblSlideShowTNTooltipBorder" runat="server" Text="Slide Show TNTooltip Border" />
        <asp:TextBox ID="tbSlideShowTNTooltipBorder" runat="server" Text="10" />
        <asp:RequiredFieldValidator ID="rfvImageCarouselImageWidth18" runat="server" ControlToValidate="tbSlideShowTNTooltipBorder" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlSSthumbs" />
        <asp:CompareValidator ID="cvImageCarouselImageWidth18" runat="server" ControlToValidate="tbSlideShowTNTooltipBorder" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlSSthumbs" />
        <asp:Label ID="lblSlideShowTNTooltipCornerRadius" runat="server" Text="Slide Show TNTooltip Corner Radius" />
        <asp:TextBox ID="tbSlideShowTNTooltipCornerRadius" runat="server" Text="10" />
        <asp:RequiredFieldValidator ID="rfvImageCarouselImageWidth19" runat="server" ControlToValidate="tbSlideShowTNTooltipCornerRadius" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlSSthumbs" />
        <asp:CompareValidator ID="cvImageCarouselImageWidth19" runat="server" ControlToValidate="tbSlideShowTNTooltipCornerRadius" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlSSthumbs" />
        <asp:Label ID="lblSlideShowTNTooltipTheme" runat="server" Text="Slide Show TNTooltip Theme" />
        <asp:DropDownList ID="ddlSlideShowTNTooltipTheme" runat="server">
          <asp:ListItem Value="gallery1">gallery1</asp:ListItem>
          <asp:ListItem Value="gallery2">gallery2</asp:ListItem>
        </asp:DropDownList>
      </asp:Panel>
      <dnn:Label ID="lblSlideShowThumbnailsOpenMediaUrl" runat="server" />
      <asp:CheckBox ID="cbSlideShowThumbnailsOpenMediaUrl" runat="server" OnCheckedChanged="cbSSTNOpenMediaUrl_CheckedChanged" AutoPostBack="true" CausesValidation="false" />
      <dnn:Label ID="lblSlideShowThumbnailsOpenMediaUrlNewWindow" runat="server" />
      <asp:CheckBox ID="cbSSTNOpenMediaUrlNewWindow" runat="server" />
      <dnn:Label ID="lblSlideShowThumbnailsImageWidth" runat="server" />
      <asp:TextBox ID="tbSSTBWidth" runat="server" Text="600" />
      <asp:RequiredFieldValidator ID="rfvSlideShowThumbnailsImageWidth" runat="server" ControlToValidate="tbSSTBWidth" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlSSthumbs" />
      <asp:CompareValidator ID="cvSlideShowThumbnailsImageWidth" runat="server" ControlToValidate="tbSSTBWidth" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlSSthumbs" />
      <dnn:Label ID="lblSlideShowThumbnailsImageHeight" runat="server" />
      <asp:TextBox ID="tbSSTHHeight" runat="server" Text="400" />
      <asp:RequiredFieldValidator ID="rfvSlideShowThumbnailsImageHeight" runat="server" ControlToValidate="tbSSTHHeight" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlSSthumbs" />
      <asp:CompareValidator ID="cvSlideShowThumbnailsImageHeight" runat="server" ControlToValidate="tbSSTHHeight" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlSSthumbs" />
      <dnn:Label ID="lblSlideShowThumbnailsThumbWidth" runat="server" />
      <asp:TextBox ID="tbSSTHumbwidth" runat="server" Text="1" />
      <asp:RequiredFieldValidator ID="rfvSlideShowThumbnailsThumbWidth" runat="server" ControlToValidate="tbSSTHumbwidth" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlSSthumbs" />
      <asp:CompareValidator ID="cvSlideShowThumbnailsThumbWidth" runat="server" ControlToValidate="tbSSTHumbwidth" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlSSthumbs" />
      <dnn:Label ID="lblSlideShowThumbnailsThumbHeight" runat="server" />
      <asp:TextBox ID="tbSSTHumbHeight" runat="server" Text="400" />
      <asp:RequiredFieldValidator ID="rfvSlideShowThumbnailsThumnHeight" runat="server" ControlToValidate="tbSSTHumbHeight" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlSSthumbs" />
      <asp:CompareValidator ID="cvSlideShowThumbnailsThumbHeight" runat="server" ControlToValidate="tbSSTHumbHeight" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlSSthumbs" />
      <dnn:Label ID="lblSlideShowThumbnailsProportionalImages" runat="server" />
      <asp:CheckBox ID="cbSlideShowThumbnailsProportionalImages" runat="server" />
      <dnn:Label ID="lblSSTHEnableWebpImages" runat="server" />
      <asp:CheckBox ID="cbSSTHEnableWebpImages" runat="server" />
      <dnn:Label ID="lblSSTHWebpImageQuality" runat="server" />
      <asp:TextBox ID="tbSSTHWebpImageQuality" runat="server" Text="85" />
      <asp:RequiredFieldValidator ID="rfvSSTHWebpImageQuality" runat="server" ControlToValidate="tbSSTHWebpImageQuality" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlSSthumbs" />
      <asp:CompareValidator ID="cvSSTHWebpImageQuality" runat="server" ControlToValidate="tbSSTHWebpImageQuality" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlSSthumbs" />
      <asp:RangeValidator ID="rvSSTHWebpImageQuality" runat="server" ControlToValidate="tbSSTHWebpImageQuality" Type="Integer" MinimumValue="1" MaximumValue="100" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlSSthumbs" />
      <dnn:Label ID="lblSlideShowThumbnailsOvlerlayPosition" runat="server" />
      <asp:RadioButtonList ID="rblSlideShowThumbnailsOverlayPosition" runat="server" RepeatDirection="Horizontal" RepeatLayout="Flow">
        <asp:ListItem Value="none" Selected="True">None</asp:ListItem>
        <asp:ListItem Value="top">Top</asp:ListItem>
        <asp:ListItem Value="bottom">Bottom</asp:ListItem>
      </asp:RadioButtonList>
      <dnn:Label ID="lblSlideShowThumbnailsOverlaySize" runat="server" />
      <asp:TextBox ID="tbSSTBOverlaySize" runat="server" Text="100" />
      <asp:RequiredFieldValidator ID="rfvSlideShowThumbnailsOverlaySize" runat="server" ControlToValidate="tbSSTBOverlaySize" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlSSthumbs" />
      <asp:CompareValidator ID="cvSlideShowThumbnailsOverlaySize" runat="server" ControlToValidate="tbSSTBOverlaySize" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlSSthumbs" />
      <dnn:Label ID="lblSlideShowThumbnailsOverlayOpacity" runat="server" />
      <asp:TextBox ID="tbSSTBOveryOpacity" runat="server" Text="0.8" />
      <asp:RequiredFieldValidator ID="rfvSlideShowThumbnailsOverlayOpacity" runat="server" ControlToValidate="tbSSTBOveryOpacity" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlSSthumbs" />
      <asp:RangeValidator ID="rvSlideShowThumbnailsOverlayOpacity" runat="server" ControlToValidate="tbSSTBOveryOpacity" Type="Double" MinimumValue="0" MaximumValue="1" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlSSthumbs" />
      <dnn:Label ID="lblSlideShowThumbnailsOverlayTextColor" runat="server" />
      <asp:TextBox ID="tbSSTBOverlayTextColor" runat="server" Text="#ffffff" />
      <asp:RequiredFieldValidator ID="rfvSlideShowThumbnailsOverlayTextColor" runat="server" ControlToValidate="tbSSTBOverlayTextColor" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlSSthumbs" />
      <asp:RegularExpressionValidator ID="revSlideShowThumbnailsOverlayTextColor" runat="server" ControlToValidate="tbSSTBOverlayTextColor" ValidationExpression="^#?[0-9a-fA-F]{3,6}$" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlSSthumbs" />
      <dnn:Label ID="lblSlideShowThumbnailsOverlayColor" runat="server" />
      <asp:TextBox ID="tbSSTBOverlayColor" runat="server" Text="#ffffff" />
      <asp:RequiredFieldValidator ID="rfvSlideShowThumbnailsOverlayColor" runat="server" ControlToValidate="tbSSTBOverlayColor" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlSSthumbs" />
      <asp:RegularExpressionValidator ID="revSlideShowThumbnailsOverlayColor" runat="server" ControlToValidate="tbSSTBOverlayColor" ValidationExpression="^#?[0-9a-fA-F]{3,6}$" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlSSthumbs" />
      <dnn:Label ID="lblSlideShowThumbnailsThumbPosition" runat="server" />
      <asp:RadioButtonList ID="rblSlideShowThumbnailsThumbnailPosition" runat="server" RepeatDirection="Horizontal" RepeatLayout="Flow">
        <asp:ListItem Value="left" Selected="True">Left</asp:ListItem>
        <asp:ListItem Value="top">Top</asp:ListItem>
      </asp:RadioButtonList>
      <dnn:Label ID="lblSlideShowThumbnailsTransparentThumbnails" runat="server" />
      <asp:CheckBox ID="cbSlideShowThumbnailsTransparentThumbnails" runat="server" OnCheckedChanged="cbSSTBTransparentThumbnails_CheckedChanged" AutoPostBack="true" CausesValidation="false" />
      <dnn:Label ID="lblSlideShowThumbnailsTransitionTime" runat="server" />
      <asp:TextBox ID="tbSSTBTransition" runat="server" Text="3000" />
      <asp:RequiredFieldValidator ID="rfvSlideShowThumbnailsTransitionTime" runat="server" ControlToValidate="tbSSTBTransition" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlSSthumbs" />
      <asp:CompareValidator ID="cvSlideShowThumbnailsTransitionTime" runat="server" ControlToValidate="tbSSTBTransition" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlSSthumbs" />
      <dnn:Label ID="lblSlideShowThumbnailsTransitionSpeed" runat="server" />
      <asp:TextBox ID="tbSSTBTransitionSpeed" runat="server" Text="3000" />
      <asp:RequiredFieldValidator ID="rfvSlideShowThumbnailsTransitionSpeed" runat="server" ControlToValidate="tbSSTBTransitionSpeed" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlSSthumbs" />
      <asp:CompareValidator ID="cvSlideShowThumbnailsTransitionSpeed" runat="server" ControlToValidate="tbSSTBTransitionSpeed" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlSSthumbs" />
      <dnn:Label ID="lblSlideShowThumbnailsShowPanel" runat="server" />
      <asp:CheckBox ID="cbSlideShowThumbnailsMainPanel" runat="server" OnCheckedChanged="cbSSTNMainPanel_CheckedChanged" AutoPostBack="true" CausesValidation="false" />
      <dnn:Label ID="lblSlideShowThumbnailsFilmstrip" runat="server" />
      <asp:CheckBox ID="cbSlideShowThumbnailsFilmStrip" runat="server" OnCheckedChanged="cbSSTNFilmStrip_CheckedChanged" AutoPostBack="true" CausesValidation="false" />
      <dnn:Label ID="lblSlideShowThumbnailsFilmStripSize" runat="server" />
      <asp:TextBox ID="tbSSTNFilmStripSize" runat="server" Text="100" />
      <asp:RequiredFieldValidator ID="rfvSlideShowThumbnailsFilmStripSize" runat="server" ControlToValidate="tbSSTNFilmStripSize" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlSSthumbs" />
      <asp:CompareValidator ID="cvSlideShowThumbnailsFilmStripSize" runat="server" ControlToValidate="tbSSTNFilmStripSize" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlSSthumbs" />
      <dnn:Label ID="lblSlideShowThumbnailsDisplayBorder" runat="server" />
      <asp:CheckBox ID="cbSlideShowThumbnailsDisplayBorder" runat="server" />
      <dnn:Label ID="lblSlideShowThumbnailsBorderColor" runat="server" />
      <asp:TextBox ID="tbSSTBBorderColor" runat="server" Text="#ffffff" />
      <asp:RequiredFieldValidator ID="rfvSlideShowThumbnailsBorderColor" runat="server" ControlToValidate="tbSSTBBorderColor" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlSSthumbs" />
      <asp:RegularExpressionValidator ID="revSlideShowThumbnailsBorderColor" runat="server" ControlToValidate="tbSSTBBorderColor" ValidationExpression="^#?[0-9a-fA-F]{3,6}$" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlSSthumbs" />
      <dnn:Label ID="lblSlideShowThumbnailsRandomizeMedia" runat="server" />
      <asp:CheckBox ID="cbSlideShowThumbnailsRandomizeMedia" runat="server" OnCheckedChanged="cbSlideShowThumbnailsRandomizeMedia_CheckedChanged" AutoPostBack="true" CausesValidation="false" />
      <dnn:Label ID="Label3" runat="server" />
      <asp:DropDownList ID="ddlSSTNMediaSort" runat="server">
        <asp:ListItem Value="SortOrderIndex">SortOrderIndex</asp:ListItem>
        <asp:ListItem Value="Title">Title</asp:ListItem>
        <asp:ListItem Value="DateCreated">DateCreated</asp:ListItem>
        <asp:ListItem Value="DateModified">DateModified</asp:ListItem>
      </asp:DropDownList>
      <asp:RadioButtonList ID="rblSSTNMediaSort" runat="server" RepeatDirection="Horizontal" RepeatLayout="Flow">
        <asp:ListItem Value="Asc" Selected="True">Asc</asp:ListItem>
        <asp:ListItem Value="Desc">Desc</asp:ListItem>
      </asp:RadioButtonList>
      <dnn:Label ID="lblSlideShowThumbnailsFilmstripColor" runat="server" />
      <asp:TextBox ID="tbSSTBFilmstripBackColor" runat="server" Text="#ffffff" />
      <asp:RequiredFieldValidator ID="rfvSlideShowThumbnailsBorderColor1" runat="server" ControlToValidate="tbSSTBFilmstripBackColor" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlSSthumbs" />
      <asp:RegularExpressionValidator ID="revSlideShowThumbnailsBorderColor1" runat="server" ControlToValidate="tbSSTBFilmstripBackColor" ValidationExpression="^#?[0-9a-fA-F]{3,6}$" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlSSthumbs" />
      <dnn:Label ID="lblSlideShowMainPAnelBackColor" runat="server" />
      <asp:TextBox ID="tbSSTBMainPAnelBackColor" runat="server" Text="#ffffff" />
      <asp:RequiredFieldValidator ID="rfvSlideShowThumbnailsBorderColor2" runat="server" ControlToValidate="tbSSTBMainPAnelBackColor" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlSSthumbs" />
      <asp:RegularExpressionValidator ID="revSlideShowThumbnailsBorderColor2" runat="server" ControlToValidate="tbSSTBMainPAnelBackColor" ValidationExpression="^#?[0-9a-fA-F]{3,6}$" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlSSthumbs" />
      <asp:Label ID="lblSlideShowThumbnailsStatus" runat="server" />
      <asp:LinkButton ID="btnSlideShowThumbnailsSave" runat="server" OnClick="btnSaveSSthumbSet_Click" Text="Slide Show Thumbnails Save" ValidationGroup="pnlSSthumbs" />
      <asp:LinkButton ID="btnSlideShowThumbnailsSaveClose" runat="server" OnClick="btnSSTNSaveClose_Click" Text="Slide Show Thumbnails Save Close" ValidationGroup="pnlSSthumbs" />
    </asp:Panel>
    <asp:Panel ID="pnlSSthumbs2" runat="server">
      <asp:Label ID="lblSlideshowWithThumbnails2" runat="server" Text="Slideshow With Thumbnails2" />
      <dnn:Label ID="lblSSthumbnails2TemplateSelect" runat="server" />
      <asp:DropDownList ID="ddlSSThumbnails2TemplateSelect" runat="server" OnSelectedIndexChanged="ddlSSThumbnails2TemplateSelect_SelectedIndexChanged" AutoPostBack="true" CausesValidation="false">
        <asp:ListItem Value="Basic">Basic</asp:ListItem>
        <asp:ListItem Value="Default">Default</asp:ListItem>
      </asp:DropDownList>
      <asp:Label ID="lblSSthumbnails2TemplateInfo" runat="server" />
      <dnn:Label ID="lblSSthumbnails2ThemeSelect" runat="server" />
      <asp:DropDownList ID="ddlSSTN2ThemeSelect" runat="server">
        <asp:ListItem Value="default">default</asp:ListItem>
        <asp:ListItem Value="dark">dark</asp:ListItem>
      </asp:DropDownList>
      <dnn:Label ID="lblSlideShowThumbnails2ShowTitle" runat="server" />
      <asp:CheckBox ID="cbSlideShowThumbnails2ShowTitle" runat="server" />
      <dnn:Label ID="lblSlideShowThumbnails2ShowDescription" runat="server" />
      <asp:CheckBox ID="cbSlideShowThumbnails2ShowDescription" runat="server" />
      <dnn:Label ID="lblSlideShowThumbnails2ShowMediaTitle" runat="server" />
      <asp:CheckBox ID="cbSlideShowThumbnails2ShowMediaTitle" runat="server" />
      <dnn:Label ID="lblSlideShowThumbnails2ShowMediaDescription" runat="server" />
      <asp:CheckBox ID="cbSlideShowThumbnails2ShowMediaDescription" runat="server" />
      <dnn:Label ID="lblSlideShowThumbnails2ImageWidth" runat="server" />
      <asp:TextBox ID="tbSSTB2Width" runat="server" Text="600" />
      <asp:RequiredFieldValidator ID="rfvSlideShowThumbnails2ImageWidth" runat="server" ControlToValidate="tbSSTB2Width" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlSSthumbs2" />
      <asp:CompareValidator ID="cvSlideShowThumbnails2ImageWidth" runat="server" ControlToValidate="tbSSTB2Width" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlSSthumbs2" />
      <dnn:Label ID="lblSlideShowThumbnails2ImageHeight" runat="server" />
      <asp:TextBox ID="tbSSTH2Height" runat="server" Text="400" />
      <asp:RequiredFieldValidator ID="rfvSlideShowThumbnails2ImageHeight" runat="server" ControlToValidate="tbSSTH2Height" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlSSthumbs2" />
      <asp:CompareValidator ID="cvSlideShowThumbnails2ImageHeight" runat="server" ControlToValidate="tbSSTH2Height" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlSSthumbs2" />
      <dnn:Label ID="lblSlideShowThumbnails2ThumbWidth" runat="server" />
      <asp:TextBox ID="tbSS2THumbwidth" runat="server" Text="1" />
      <asp:RequiredFieldValidator ID="rfvSlideShowThumbnails2ThumbWidth" runat="server" ControlToValidate="tbSS2THumbwidth" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlSSthumbs2" />
      <asp:CompareValidator ID="cvSlideShowThumbnails2ThumbWidth" runat="server" ControlToValidate="tbSS2THumbwidth" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlSSthumbs2" />
      <dnn:Label ID="lblSlideShowThumbnails2ThumbHeight" runat="server" />
      <asp:TextBox ID="tbSS2THumbHeight" runat="server" Text="400" />
      <asp:RequiredFieldValidator ID="rfvSlideShowThumbnails2ThumnHeight" runat="server" ControlToValidate="tbSS2THumbHeight" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlSSthumbs2" />
      <asp:CompareValidator ID="cvSlideShowThumbnails2ThumbHeight" runat="server" ControlToValidate="tbSS2THumbHeight" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlSSthumbs2" />
      <dnn:Label ID="lblSlideShowThumbnails2ProportionalImages" runat="server" />
      <asp:CheckBox ID="cbSlideShowThumbnails2ProportionalImages" runat="server" />
      <dnn:Label ID="lblSlideShowThumbnails2FilmStripSize" runat="server" />
      <asp:TextBox ID="tbSSTN2FilmStripSize" runat="server" Text="100" />
      <asp:RequiredFieldValidator ID="rfvSlideShowThumbnails2FilmStripSize" runat="server" ControlToValidate="tbSSTN2FilmStripSize" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlSSthumbs2" />
      <asp:CompareValidator ID="cvSlideShowThumbnails2FilmStripSize" runat="server" ControlToValidate="tbSSTN2FilmStripSize" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlSSthumbs2" />
      <dnn:Label ID="lblSlideShowThumbnails2TransitionTime" runat="server" />
      <asp:TextBox ID="tbSSTB2Transition" runat="server" Text="3000" />
      <asp:RequiredFieldValidator ID="rfvSlideShowThumbnails2TransitionTime" runat="server" ControlToValidate="tbSSTB2Transition" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlSSthumbs2" />
      <asp:CompareValidator ID="cvSlideShowThumbnails2TransitionTime" runat="server" ControlToValidate="tbSSTB2Transition" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlSSthumbs2" />
      <dnn:Label ID="lblSlideShowThumbnails2TransitionSpeed" runat="server" />
      <asp:TextBox ID="tbSSTB2TransitionSpeed" runat="server" Text="3000" />
      <asp:RequiredFieldValidator ID="rfvSlideShowThumbnails2TransitionSpeed" runat="server" ControlToValidate="tbSSTB2TransitionSpeed" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlSSthumbs2" />
      <asp:CompareValidator ID="cvSlideShowThumbnails2TransitionSpeed" runat="server" ControlToValidate="tbSSTB2TransitionSpeed" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlSSthumbs2" />
      <dnn:Label ID="lblSlideShowThumbnails2ThumbPosition" runat="server" />
      <asp:RadioButtonList ID="rblSlideShowThumbnails2ThumbnailPosition" runat="server" RepeatDirection="Horizontal" RepeatLayout="Flow">
        <asp:ListItem Value="0" Selected="True">0</asp:ListItem>
        <asp:ListItem Value="1">1</asp:ListItem>
        <asp:ListItem Value="2">2</asp:ListItem>
      </asp:RadioButtonList>
      <dnn:Label ID="lblSlideShowThumbnails2RandomizeMedia" runat="server" />
      <asp:CheckBox ID="cbSlideShowThumbnails2RandomizeMedia" runat="server" OnCheckedChanged="cbSlideShowThumbnails2RandomizeMedia_CheckedChanged" AutoPostBack="true" CausesValidation="false" />
      <dnn:Label ID="Label4" runat="server" />
      <asp:DropDownList ID="ddlSSTN2MediaSort" runat="server">
        <asp:ListItem Value="SortOrderIndex">SortOrderIndex</asp:ListItem>
        <asp:ListItem Value="Title">Title</asp:ListItem>
        <asp:ListItem Value="DateCreated">DateCreated</asp:ListItem>
        <asp:ListItem Value="DateModified">DateModified</asp:ListItem>
      </asp:DropDownList>
      <asp:RadioButtonList ID="rblSSTN2MediaSortType" runat="server" RepeatDirection="Horizontal" RepeatLayout="Flow">
        <asp:ListItem Value="Asc" Selected="True">Asc</asp:ListItem>
        <asp:ListItem Value="Desc">Desc</asp:ListItem>
      </asp:RadioButtonList>
      <asp:Label ID="lblSlideShowThumbnails2Status" runat="server" />
      <asp:LinkButton ID="btnSlideShowThumbnails2Save" runat="server" OnClick="btnSlideShowThumbnails2Save_Click" Text="Slide Show Thumbnails2 Save" ValidationGroup="pnlSSthumbs2" />
      <asp:LinkButton ID="btnSlideShowThumbnails2SaveClose" runat="server" OnClick="btnSlideShowThumbnails2SaveClose_Click" Text="Slide Show Thumbnails2 Save Close" ValidationGroup="pnlSSthumbs2" />
    </asp:Panel>
    <asp:Panel ID="pnlAudioGallerySettings" runat="server">
      <asp:Label ID="lblAudioGalleryDisplaySettins" runat="server" Text="Audio Gallery Display Settins" />
      <dnn:Label ID="lblAudioGalleryThemeSelect" runat="server" />
      <asp:DropDownList ID="ddlAGThemeSelect" runat="server">
      </asp:DropDownList>
      <dnn:Label ID="lblAudioGalleryShowTitle" runat="server" />
      <asp:CheckBox ID="cbAudioGalleryShowTitle" runat="server" />
      <dnn:Label ID="lblAudioGalleryShowDescription" runat="server" />
      <asp:CheckBox ID="cbAudioGalleryShowDescrition" runat="server" />
      <dnn:Label ID="lblAudioGalleryShowMediaTitle" runat="server" />
      <asp:CheckBox ID="cbAudioGalleryShowMediaTitle" runat="server" />
      <dnn:Label ID="lblAudioGalleryShowMediaDescription" runat="server" />
      <asp:CheckBox ID="cbAudioGalleryShowMediaDescrition" runat="server" />
      <dnn:Label ID="lblAudioGalleryPlayOnLoad" runat="server" />
      <asp:CheckBox ID="cbAudioGalleryPlayOnLoad" runat="server" />
      <dnn:Label ID="lblAudioGalleryItemsPrePage" runat="server" />
      <asp:TextBox ID="tbAGSNumberOfItems" runat="server" Text="9" />
      <asp:RequiredFieldValidator ID="rfvAudioGalleryItemsPerPage" runat="server" ControlToValidate="tbAGSNumberOfItems" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlAudioGallerySettings" />
      <asp:CompareValidator ID="cvAudioGalleryItemsPerPage" runat="server" ControlToValidate="tbAGSNumberOfItems" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlAudioGallerySettings" />
      <dnn:Label ID="lblAudioGalleryColumns" runat="server" />
      <asp:TextBox ID="tbAGSNumberOfColumns" runat="server" Text="3" />
      <asp:RequiredFieldValidator ID="rfvAudioGalleryColumns" runat="server" ControlToValidate="tbAGSNumberOfColumns" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlAudioGallerySettings" />
      <asp:CompareValidator ID="cvAudioGalleryColumns" runat="server" ControlToValidate="tbAGSNumberOfColumns" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlAudioGallerySettings" />
      <dnn:Label ID="lblAudioGalleryPlayerWidth" runat="server" />
      <asp:TextBox ID="tbAGSPlayerWidth" runat="server" Text="600" />
      <asp:RequiredFieldValidator ID="rfvAudioGalleryPlayerWidth" runat="server" ControlToValidate="tbAGSPlayerWidth" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlAudioGallerySettings" />
      <asp:RangeValidator ID="rvAudioGalleryPlayerWidth" runat="server" ControlToValidate="tbAGSPlayerWidth" Type="Integer" MinimumValue="0" MaximumValue="10000" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlAudioGallerySettings" />
      <asp:CompareValidator ID="cvAudioGalleryPlayerWidth" runat="server" ControlToValidate="tbAGSPlayerWidth" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlAudioGallerySettings" />
      <dnn:Label ID="lblAudioGalleryVolume" runat="server" />
      <asp:TextBox ID="tbAudioGalleryPlayerVolume" runat="server" Text="0.6" />
      <asp:RequiredFieldValidator ID="rfvAudioGalleryPlayerVolume" runat="server" ControlToValidate="tbAudioGalleryPlayerVolume" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlAudioGallerySettings" />
      <asp:RangeValidator ID="rvAudioGalleryVolume" runat="server" ControlToValidate="tbAudioGalleryPlayerVolume" Type="Double" MinimumValue="0" MaximumValue="1" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlAudioGallerySettings" />
      <dnn:Label ID="lblAudioGalleryRandomizeMedia" runat="server" />
      <asp:CheckBox ID="cbAudioGalleryRandomizeMedia" runat="server" OnCheckedChanged="cbAudioGalleryRandomizeMedia_CheckedChanged" AutoPostBack="true" CausesValidation="false" />
      <dnn:Label ID="Label13" runat="server" />
      <asp:DropDownList ID="ddlAudioGalleryMediaSort" runat="server">
        <asp:ListItem Value="SortOrderIndex">SortOrderIndex</asp:ListItem>
        <asp:ListItem Value="Title">Title</asp:ListItem>
        <asp:ListItem Value="DateCreated">DateCreated</asp:ListItem>
        <asp:ListItem Value="DateModified">DateModified</asp:ListItem>
      </asp:DropDownList>
      <asp:RadioButtonList ID="rblAudioGalleryMediaSortType" runat="server" RepeatDirection="Horizontal" RepeatLayout="Flow">
        <asp:ListItem Value="Asc" Selected="True">Asc</asp:ListItem>
        <asp:ListItem Value="Desc">Desc</asp:ListItem>
      </asp:RadioButtonList>
      <dnn:Label ID="lblAudioShowDownloadLink" runat="server" />
      <asp:CheckBox ID="cbAudioShowDownloadLink" runat="server" />
      <dnn:Label ID="lblAudioGalleryShowSocialSharing" runat="server" />
      <asp:CheckBox ID="cbAudioGalleryShowSocialSharing" runat="server" OnCheckedChanged="cbAudioGalleryShowSocialSharing_CheckedChanged" AutoPostBack="true" CausesValidation="false" />
      <asp:Panel ID="pnlAudioGallerySocialSharingOptions" runat="server" Visible="false">
        <dnn:Label ID="lblVideoGallery2SSOptions1" runat="server" />
        <asp:CheckBox ID="cbAGSSOpenOnButton" runat="server" />
      </asp:Panel>
      <dnn:Label ID="lblAudioGalleryShowSocialSharing4" runat="server" />
      <asp:CheckBox ID="cbAudioGalleryShowMediaLink" runat="server" />
      <asp:Label ID="lblAudioGalleryStatus" runat="server" />
      <asp:LinkButton ID="btnAudioGallerySave" runat="server" OnClick="btnAudioGallerySave_Click" Text="Audio Gallery Save" ValidationGroup="pnlAudioGallerySettings" />
      <asp:LinkButton ID="btnAudioGallerySaveClose" runat="server" OnClick="btnAudioGallerySaveClose_Click" Text="Audio Gallery Save Close" ValidationGroup="pnlAudioGallerySettings" />
    </asp:Panel>
    <asp:Panel ID="pnlStremingGallerySettings" runat="server">
      <asp:Label ID="lblStremingGalleryDisplaySettins" runat="server" Text="Streming Gallery Display Settins" />
      <dnn:Label ID="lblStreamingTemplateSelect" runat="server" />
      <asp:DropDownList ID="ddlSTreamingTemplateSelect" runat="server">
        <asp:ListItem Value="Basic">Basic</asp:ListItem>
        <asp:ListItem Value="Default">Default</asp:ListItem>
      </asp:DropDownList>
      <dnn:Label ID="lblAudioGalleryThemeSelect0" runat="server" />
      <asp:DropDownList ID="ddlStreamingThemeSelect" runat="server">
      </asp:DropDownList>
      <dnn:Label ID="lblStreamingServerURL" runat="server" />
      <asp:TextBox ID="tbStreanigVideoRTMPurl" runat="server" />
      <asp:RequiredFieldValidator ID="rfvAudioGalleryItemsPerPage1" runat="server" ControlToValidate="tbStreanigVideoRTMPurl" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlStremingGallerySettings" />
      <dnn:Label ID="lblStreamingServerVideo" runat="server" />
      <asp:TextBox ID="tbStreanigVideoURL" runat="server" />
      <asp:RequiredFieldValidator ID="rfvAudioGalleryItemsPerPage2" runat="server" ControlToValidate="tbStreanigVideoURL" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlStremingGallerySettings" />
      <dnn:Label ID="lblVideoStreamingEnterTitle" runat="server" />
      <asp:TextBox ID="tbRTMPTitle" runat="server" />
      <dnn:Label ID="lblStreamingEnterDescription" runat="server" />
      <asp:TextBox ID="tbRTMPtDescription" runat="server" />
      <dnn:Label ID="lblStreamingShowTitle" runat="server" />
      <asp:CheckBox ID="cbStreamingShowMediaTitle" runat="server" />
      <dnn:Label ID="lblStremingShowDescription" runat="server" />
      <asp:CheckBox ID="cbStreamingShowMediaDescrition" runat="server" />
      <dnn:Label ID="lblStreamigVideoWidth" runat="server" />
      <asp:TextBox ID="tbStreamingWith" runat="server" Text="1" />
      <asp:RequiredFieldValidator ID="rfvAudioGalleryItemsPerPage0" runat="server" ControlToValidate="tbStreamingWith" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlStremingGallerySettings" />
      <asp:CompareValidator ID="cvAudioGalleryItemsPerPage0" runat="server" ControlToValidate="tbStreamingWith" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlStremingGallerySettings" />
      <dnn:Label ID="lblStreamingHeight" runat="server" />
      <asp:TextBox ID="tbStreamingHeight" runat="server" Text="400" />
      <asp:RequiredFieldValidator ID="rfvAudioGalleryColumns0" runat="server" ControlToValidate="tbStreamingHeight" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlStremingGallerySettings" />
      <asp:CompareValidator ID="cvAudioGalleryColumns0" runat="server" ControlToValidate="tbStreamingHeight" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlStremingGallerySettings" />
      <dnn:Label ID="lblStremingShowSocialSharing" runat="server" />
      <asp:CheckBox ID="cbStreamingShowSocialSharing" runat="server" OnCheckedChanged="cbStreamingShowSocialSharing_CheckedChanged" AutoPostBack="true" CausesValidation="false" />
      <asp:Panel ID="pnlStreamigSocialSharingOptions" runat="server" Visible="false">
        <dnn:Label ID="lblVideoGallery2SSOptions3" runat="server" />
        <asp:CheckBox ID="cbStreamigSSOpenOnButton" runat="server" />
      </asp:Panel>
      <asp:Label ID="lblStreamingVideoStatus" runat="server" />
      <asp:LinkButton ID="btnStreamingGallerySave" runat="server" OnClick="btnStreamingGallerySave_Click" Text="Streaming Gallery Save" ValidationGroup="pnlStremingGallerySettings" />
      <asp:LinkButton ID="btnStreamingGallerySaveClose" runat="server" OnClick="btnStreamingGallerySaveClose_Click" Text="Streaming Gallery Save Close" ValidationGroup="pnlStremingGallerySettings" />
    </asp:Panel>
    <asp:Panel ID="pnlAudioGallery2Settings" runat="server">
      <asp:Label ID="lblAudioGallery2DisplaySettins" runat="server" Text="Audio Gallery2 Display Settins" />
      <dnn:Label ID="lblAudioGallery2TemplateSelect" runat="server" />
      <asp:DropDownList ID="ddlAudioGallery2TemplateSelect" runat="server" OnSelectedIndexChanged="ddlAudioGallery2TemplateSelect_SelectedIndexChanged" AutoPostBack="true" CausesValidation="false">
        <asp:ListItem Value="Basic">Basic</asp:ListItem>
        <asp:ListItem Value="Default">Default</asp:ListItem>
      </asp:DropDownList>
      <asp:Label ID="lblAudioGallery2TemplateInfo" runat="server" />
      <dnn:Label ID="lblAudioGallery2ThemeSelect" runat="server" />
      <asp:DropDownList ID="ddlAG2ThemeSelect" runat="server">
      </asp:DropDownList>
      <dnn:Label ID="lblAudioGallery2ShowTitle" runat="server" />
      <asp:CheckBox ID="cbAudioGallery2ShowTitle" runat="server" />
      <dnn:Label ID="lblAudioGallery2ShowDescription" runat="server" />
      <asp:CheckBox ID="cbAudioGallery2ShowDescrition" runat="server" />
      <dnn:Label ID="lblAudioGallery2ShowMediaTitle" runat="server" />
      <asp:CheckBox ID="cbAudioGallery2ShowMediaTitle" runat="server" />
      <dnn:Label ID="lblAudioGallery2ShowMediaDescription" runat="server" />
      <asp:CheckBox ID="cbAudioGallery2ShowMediaDescrition" runat="server" />
      <dnn:Label ID="lblAudioGallery2ShowMediaTitleThumnbail" runat="server" />
      <asp:CheckBox ID="cbAudioGallery2ShowMediaTitleThumbnail" runat="server" />
      <dnn:Label ID="lblAudioGallery2ShowMediaDescriptionThumbnail" runat="server" />
      <asp:CheckBox ID="cbAudioGallery2ShowMediaDescritionThumbnail" runat="server" />
      <dnn:Label ID="lblAudioGallery2PlayOnLoad" runat="server" />
      <asp:CheckBox ID="cbAudioGallery2PlayOnLoad" runat="server" />
      <dnn:Label ID="lblAudioGallery2ItemsPrePage" runat="server" />
      <asp:TextBox ID="tbAG2SNumberOfItems" runat="server" Text="9" />
      <asp:RequiredFieldValidator ID="rfvAudioGallery2ItemsPerPage" runat="server" ControlToValidate="tbAG2SNumberOfItems" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlAudioGallery2Settings" />
      <asp:CompareValidator ID="cvAudioGallery2ItemsPerPage" runat="server" ControlToValidate="tbAG2SNumberOfItems" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlAudioGallery2Settings" />
      <dnn:Label ID="lblAudioGallery2Columns" runat="server" />
      <asp:TextBox ID="tbAG2SNumberOfColumns" runat="server" Text="3" />
      <asp:RequiredFieldValidator ID="rfvAudioGallery2Columns" runat="server" ControlToValidate="tbAG2SNumberOfColumns" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlAudioGallery2Settings" />
      <asp:CompareValidator ID="cvAudioGallery2Columns" runat="server" ControlToValidate="tbAG2SNumberOfColumns" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlAudioGallery2Settings" />
      <dnn:Label ID="lblAudioGallery2PlayerWidth" runat="server" />
      <asp:TextBox ID="tbAG2SPlayerWidth" runat="server" Text="600" />
      <asp:RequiredFieldValidator ID="rfvAudioGallery2PlayerWidth" runat="server" ControlToValidate="tbAG2SPlayerWidth" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlAudioGallery2Settings" />
      <asp:RangeValidator ID="rvAudioGallery2PlayerWidth" runat="server" ControlToValidate="tbAG2SPlayerWidth" Type="Integer" MinimumValue="0" MaximumValue="10000" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlAudioGallery2Settings" />
      <asp:CompareValidator ID="cvAudioGallery2PlayerWidth" runat="server" ControlToValidate="tbAG2SPlayerWidth" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlAudioGallery2Settings" />
      <dnn:Label ID="lblAudioGallery2Volume" runat="server" />
      <asp:TextBox ID="tbAudioGallery2PlayerVolume" runat="server" Text="0.6" />
      <asp:RequiredFieldValidator ID="rfvAudioGallery2PlayerVolume" runat="server" ControlToValidate="tbAudioGallery2PlayerVolume" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlAudioGallery2Settings" />
      <asp:RangeValidator ID="rvAudioGallery2Volume" runat="server" ControlToValidate="tbAudioGallery2PlayerVolume" Type="Double" MinimumValue="0" MaximumValue="1" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlAudioGallery2Settings" />
      <dnn:Label ID="lblAudioGallery2ThumbWidth" runat="server" />
      <asp:TextBox ID="tbAG2SThumbWidth" runat="server" Text="600" />
      <asp:RequiredFieldValidator ID="rfvAudioGallery2ThumbsWidth" runat="server" ControlToValidate="tbAG2SThumbWidth" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlAudioGallery2Settings" />
      <asp:CompareValidator ID="cvAudioGallery2ThumbsWidth" runat="server" ControlToValidate="tbAG2SThumbWidth" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlAudioGallery2Settings" />
      <dnn:Label ID="lblAudioGallery2ThumbHeight" runat="server" />
      <asp:TextBox ID="tbAG2SThumbHeight" runat="server" Text="400" />
      <asp:RequiredFieldValidator ID="rfvAudioGallery2ThumbsHeight" runat="server" ControlToValidate="tbAG2SThumbHeight" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlAudioGallery2Settings" />
      <asp:CompareValidator ID="cvAudioGallery2ThumbsHeight" runat="server" ControlToValidate="tbAG2SThumbHeight" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlAudioGallery2Settings" />
      <dnn:Label ID="lblAudioGallery2RandomizeMedia" runat="server" />
      <asp:CheckBox ID="cbAudioGallery2RandomizeMedia" runat="server" OnCheckedChanged="cbAudioGallery2RandomizeMedia_CheckedChanged" AutoPostBack="true" CausesValidation="false" />
      <dnn:Label ID="Label14" runat="server" />
      <asp:DropDownList ID="ddlAudioGallery2MediaSort" runat="server">
        <asp:ListItem Value="SortOrderIndex">SortOrderIndex</asp:ListItem>
        <asp:ListItem Value="Title">Title</asp:ListItem>
        <asp:ListItem Value="DateCreated">DateCreated</asp:ListItem>
        <asp:ListItem Value="DateModified">DateModified</asp:ListItem>
      </asp:DropDownList>
      <asp:RadioButtonList ID="rblAudioGallery2MediaSortType" runat="server" RepeatDirection="Horizontal" RepeatLayout="Flow">
        <asp:ListItem Value="Asc" Selected="True">Asc</asp:ListItem>
        <asp:ListItem Value="Desc">Desc</asp:ListItem>
      </asp:RadioButtonList>
      <dnn:Label ID="lblAudio2ShowDownloadLink" runat="server" />
      <asp:CheckBox ID="cbAudio2ShowDownloadLink" runat="server" />
      <dnn:Label ID="lblAudioGalleryShowSocialSharing5" runat="server" />
      <asp:CheckBox ID="cbAudioGallery2ShowSocialSharing" runat="server" OnCheckedChanged="cbAudioGallery2ShowSocialSharing_CheckedChanged" AutoPostBack="true" CausesValidation="false" />
      <asp:Panel ID="pnlAudioGallery2SocialSharingOptions" runat="server" Visible="false">
        <dnn:Label ID="lblVideoGallery2SSOptions2" runat="server" />
        <asp:CheckBox ID="cbAG2SSOpenOnButton" runat="server" />
      </asp:Panel>
      <dnn:Label ID="lblAudioGalleryShowSocialSharing6" runat="server" />
      <asp:CheckBox ID="cbAudioGallery2ShowMediaLink" runat="server" />
      <asp:Label ID="lblAudioGallery2Status" runat="server" />
      <asp:LinkButton ID="btnAudioGallery2Save" runat="server" OnClick="btnAudioGallery2Save_Click" Text="Audio Gallery2 Save" ValidationGroup="pnlAudioGallery2Settings" />
      <asp:LinkButton ID="btnAudioGallery2SaveClose" runat="server" OnClick="btnAudioGallery2SaveClose_Click" Text="Audio Gallery2 Save Close" ValidationGroup="pnlAudioGallery2Settings" />
    </asp:Panel>
    <asp:Panel ID="pnlSocialMediaBoxForJournal" runat="server">
      <asp:Label ID="lblSmbJournalDisplaySettins" runat="server" Text="Smb Journal Display Settins" />
      <asp:Label ID="lblSmbJOurnalInstructions" runat="server" Text="Smb JOurnal Instructions" />
      <asp:Label ID="lblSmbJournalStatus" runat="server" />
      <asp:LinkButton ID="btnSmbJournalGallerySave" runat="server" Text="Smb Journal Gallery Save" ValidationGroup="pnlSocialMediaBoxForJournal" />
      <asp:LinkButton ID="btnSmbJournalGallerySaveClose" runat="server" Text="Smb Journal Gallery Save Close" ValidationGroup="pnlSocialMediaBoxForJournal" />
    </asp:Panel>
    <asp:Panel ID="pnlFlashGalSettings" runat="server">
      <asp:Label ID="lblFlashTabGallerySettings" runat="server" Text="Flash Tab Gallery Settings" />
      <asp:DropDownList ID="ddlCategorySelect" runat="server" DataSourceID="odsGetCategories" DataTextField="CategoryName" DataValueField="CategoryId">
      </asp:DropDownList>
      <dnn:Label ID="lblFlashTabSelectCategory" runat="server" />
      <asp:CheckBox ID="cbFlashTabSelectCategory" runat="server" />
      <dnn:Label ID="lblFlashTabGalleryWidth" runat="server" />
      <asp:TextBox ID="tbPanelImageWidth" runat="server" Text="600" />
      <asp:RequiredFieldValidator ID="rfvFlashTabGalleryWidth" runat="server" ControlToValidate="tbPanelImageWidth" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlFlashGalSettings" />
      <asp:CompareValidator ID="cvFlashTabGalleryWidth" runat="server" ControlToValidate="tbPanelImageWidth" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlFlashGalSettings" />
      <dnn:Label ID="lblFlashTabGalleryHeight" runat="server" />
      <asp:TextBox ID="tbPanelImageHeight" runat="server" Text="400" />
      <asp:RequiredFieldValidator ID="rfvFlashTabGalleryHeight" runat="server" ControlToValidate="tbPanelImageHeight" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlFlashGalSettings" />
      <asp:CompareValidator ID="cvFlashTabGalleryHeight" runat="server" ControlToValidate="tbPanelImageHeight" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" ValidationGroup="pnlFlashGalSettings" />
      <dnn:Label ID="lblFlashTabGalleryTheme" runat="server" />
      <asp:DropDownList ID="ddlFlashGalTheme" runat="server">
        <asp:ListItem Value="default">default</asp:ListItem>
        <asp:ListItem Value="dark">dark</asp:ListItem>
      </asp:DropDownList>
      <dnn:Label ID="lblFlashTabLinkText" runat="server" />
      <asp:TextBox ID="tbFlashLinkText" runat="server" />
      <dnn:Label ID="lblFlashTabEmbedFlash" runat="server" />
      <asp:CheckBox ID="cbFlashTabEmbedInPage" runat="server" />
      <dnn:Label ID="lblFlashTabGeteranteLink" runat="server" />
      <asp:CheckBox ID="cbFlashTabGenerateLinkCode" runat="server" />
      <dnn:Label ID="lblFlashTabDontShow" runat="server" />
      <asp:CheckBox ID="cbFlashTabDontShowGallery" runat="server" />
      <asp:TextBox ID="tbFlashGenereteLink" runat="server" />
      <asp:Button ID="btnFlashTabSaveSettings" runat="server" OnClick="btnFlashSettings_Click" Text="Flash Tab Save Settings" ValidationGroup="pnlFlashGalSettings" />
      <asp:Button ID="btnFlashTabSaveClose" runat="server" OnClick="btnFGSaveClose_Click" Text="Flash Tab Save Close" ValidationGroup="pnlFlashGalSettings" />
      <asp:Label ID="lblFlashTabStatus" runat="server" />
    </asp:Panel>
    <asp:Panel ID="pnlLoadSaveSettings" runat="server">
      <asp:Label ID="lblSaveLoadSettingsToFile" runat="server" Text="Save Load Settings To File" />
      <asp:CheckBox ID="cbSaveLoadSettingsToFile" runat="server" OnCheckedChanged="cbSettingsToFile_CheckedChanged" AutoPostBack="true" CausesValidation="false" />
      <asp:Panel ID="pnlSaveLoadSettings" runat="server" Visible="false">
        <dnn:Label ID="lblSaveSettingstoFile" runat="server" />
        <asp:Label ID="lblExportSettingsMessage" runat="server" />
        <asp:TextBox ID="tbSettingsFile" runat="server" />
        <asp:LinkButton ID="btnSaveSettingsToFile" runat="server" OnClick="btnSaveSettingsToFile_Click" Text="Save Settings To File" ValidationGroup="pnlLoadSaveSettings" />
        <asp:Label ID="lblSettingsFilenameError" runat="server" Text="Settings Filename Error" Visible="false" />
        <dnn:Label ID="lblLoadSettingsFromFile" runat="server" />
        <asp:DropDownList ID="ddlSettingsList" runat="server">
        </asp:DropDownList>
        <asp:LinkButton ID="btnLoadSettingsFromFile" runat="server" OnClick="btnLoadSettings_Click" Text="Load Settings From File" ValidationGroup="pnlLoadSaveSettings" />
      </asp:Panel>
    </asp:Panel>
  </asp:Panel>
</div>
<asp:Panel ID="pnlMainInfo" runat="server">
</asp:Panel>
<asp:Panel ID="pnlInvisible" runat="server" Visible="false">
  <asp:TextBox ID="tbASSNGColumns" runat="server" Text="3" />
  <asp:Label ID="lblLightboxGalleryNestedNumberOfColumns1" runat="server" Text="Lightbox Gallery Nested Number Of Columns1" />
  <asp:RequiredFieldValidator ID="rfvLightboxGalleryNestedNumberOfColumns3" runat="server" ControlToValidate="tbASSNGColumns" ErrorMessage="*" Display="Dynamic" />
  <asp:CompareValidator ID="cvLightboxGalleryNestedNumberOfColumns3" runat="server" ControlToValidate="tbASSNGColumns" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" />
  <asp:TextBox ID="tbASSNGItems" runat="server" Text="9" />
  <asp:Label ID="lblLightboxGalleryNestedNumberOfItems1" runat="server" Text="Lightbox Gallery Nested Number Of Items1" />
  <asp:RequiredFieldValidator ID="rfvLightboxGalleryNestedNumberOfColumns4" runat="server" ControlToValidate="tbASSNGItems" ErrorMessage="*" Display="Dynamic" />
  <asp:CompareValidator ID="cvLightboxGalleryNestedNumberOfColumns4" runat="server" ControlToValidate="tbASSNGItems" Operator="DataTypeCheck" Type="Integer" ErrorMessage="*" Display="Dynamic" />
</asp:Panel>
<asp:HiddenField ID="hfSelectedGravity" runat="server" />
<asp:ObjectDataSource ID="odsGetCategories" runat="server" TypeName="LanraVex.Modules.LanraVexGallery.DataAcess" SelectMethod="GetCategories"><SelectParameters><asp:Parameter Name="portalId" Type="Int32" DefaultValue="0" /></SelectParameters></asp:ObjectDataSource>
<asp:ObjectDataSource ID="odsRolePermissions" runat="server" TypeName="LanraVexskins.PermissionsDB" SelectMethod="GetRolePermissions"><SelectParameters><asp:QueryStringParameter Name="moduleId" QueryStringField="mid" Type="Int32" DefaultValue="-1" /></SelectParameters></asp:ObjectDataSource>
<asp:ObjectDataSource ID="odsUserPermissions" runat="server" TypeName="LanraVexskins.PermissionsDB" SelectMethod="GetUserPermissions"><SelectParameters><asp:QueryStringParameter Name="moduleId" QueryStringField="mid" Type="Int32" DefaultValue="-1" /></SelectParameters></asp:ObjectDataSource>
