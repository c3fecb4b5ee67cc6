/*
 * Supports a gallery module's settings page with small helpers and with loaders for child settings
 * controls. The helpers sort a drop-down list, build empty role and permission tables, turn a
 * boolean into 0 or 1, and map a database null role to "-1". Each loader resolves an .ascx path
 * under ControlPath and hands this module's configuration to the loaded control. It then sets
 * boolean properties on it by name through reflection, adds it to a placeholder and hides
 * pnlGalleryOptions. LoadLightboxSelection reads the chosen lightbox from XML, shows it in the
 * radio list, runs that list's change handler, and then fills checkboxes from the stored settings
 * of the selected lightbox.
 */
using System;
using System.Data;
using System.Reflection;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Xml;
using DotNetNuke.Entities.Modules;
using DotNetNuke.Security.Permissions;
using DotNetNuke.Services.Localization;

namespace LanraVex.Modules.LanraVexGallery {
    public partial class GallerySettings : PortalModuleBase {

        /// <summary>
        /// Hides the inherited Profile and casts Context.Profile to DefaultProfile; if the profile
        /// object is of another type, the cast throws InvalidCastException.
        /// </summary>
        protected new System.Web.Profile.DefaultProfile Profile {
         get { return (System.Web.Profile.DefaultProfile)Context.Profile; }
}

        /// <summary>
        /// Same pattern as Profile: the current application instance is cast to ASP.global_asax and
        /// throws if it is of another type.
        /// </summary>
        protected new ASP.global_asax ApplicationInstance {
            get { return (ASP.global_asax)Context.ApplicationInstance; }
        }



        /// <summary>
        /// Sorts in place by copying the items out, sorting the array and putting it back, so the
        /// order is whatever ListItemComparer defines. An empty list gives a zero-length array and
        /// stays empty.
        /// </summary>
        public void SortDropDown(System.Web.UI.WebControls.DropDownList ddl) {

            System.Web.UI.WebControls.ListItem[] arrayListItem = new System.Web.UI.WebControls.ListItem[ddl.Items.Count];
            ddl.Items.CopyTo(arrayListItem, 0);
            Array.Sort(arrayListItem, new ListItemComparer());
            // Clearing has to wait until CopyTo has run, or the items would be lost before they
            // could be sorted.
            ddl.Items.Clear();
            ddl.Items.AddRange(arrayListItem);

        }


        /// <summary>
        /// Builds a two-column table: a string RoleName and a boolean View.
        /// </summary>
        private DataTable CreateNameValueTable() {
            // Returns a table with columns but no rows; callers add rows and must use these exact
            // column names.
            DataTable smcSettingTable = new DataTable();

            // Setup columns
            DataColumn myDataColumn = new DataColumn();
            myDataColumn.DataType = System.Type.GetType("System.String");
            myDataColumn.ColumnName = "RoleName";
            smcSettingTable.Columns.Add(myDataColumn);

            // A new DataColumn object is needed for each column, because adding the same instance
            // to the table again throws.
            myDataColumn = new DataColumn();
            myDataColumn.DataType = System.Type.GetType("System.Boolean");
            myDataColumn.ColumnName = "View";
            smcSettingTable.Columns.Add(myDataColumn);

            return smcSettingTable;

        }
        /// <summary>
        /// Holds a role's name and one boolean column per upload permission: IsPortalAdmin,
        /// CanDelete, CanUpload, CanEdit and CanManageCategories.
        /// </summary>
        private DataTable CreateSettingsTable() {
            // Same construction as CreateNameValueTable but with six columns: RoleName as a
            // string, then five boolean flags, all with no rows.
            DataTable smcSettingTable = new DataTable();

            // Setup columns
            DataColumn myDataColumn = new DataColumn();
            myDataColumn.DataType = System.Type.GetType("System.String");
            myDataColumn.ColumnName = "RoleName";
            smcSettingTable.Columns.Add(myDataColumn);

            myDataColumn = new DataColumn();
            myDataColumn.DataType = System.Type.GetType("System.Boolean");
            myDataColumn.ColumnName = "IsPortalAdmin";
            smcSettingTable.Columns.Add(myDataColumn);

            myDataColumn = new DataColumn();
            myDataColumn.DataType = System.Type.GetType("System.Boolean");
            myDataColumn.ColumnName = "CanDelete";
            smcSettingTable.Columns.Add(myDataColumn);

            myDataColumn = new DataColumn();
            myDataColumn.DataType = System.Type.GetType("System.Boolean");
            myDataColumn.ColumnName = "CanUpload";
            smcSettingTable.Columns.Add(myDataColumn);

            myDataColumn = new DataColumn();
            myDataColumn.DataType = System.Type.GetType("System.Boolean");
            myDataColumn.ColumnName = "CanEdit";
            smcSettingTable.Columns.Add(myDataColumn);

            myDataColumn = new DataColumn();
            myDataColumn.DataType = System.Type.GetType("System.Boolean");
            myDataColumn.ColumnName = "CanManageCategories";
            smcSettingTable.Columns.Add(myDataColumn);

            return smcSettingTable;

        }


        /// <summary>
        /// Maps true to 1 and false to 0; for example, CnvertBoolToBit(true) returns 1.
        /// </summary>
        protected int CnvertBoolToBit(bool bInput) {

            int inputConversion = 0;

            if (bInput) {
                inputConversion = 1;

            }

            return inputConversion;

        }

        // converts NULL RoleID to "All Users"
        public String GetRoleID(object oRoleID) {
            // Only DBNull.Value becomes "-1"; any other value goes through ToString, so a role ID
            // of 5 returns "5".
            if (oRoleID == DBNull.Value)
                return "-1";
            else
                return oRoleID.ToString();
        }


        /// <summary>
        /// Loads GallerySeetingModeMVC.ascx into phGallerySettingsControl. Any whichControl other
        /// than "Carousel" or "Cascading" sets only EmptyGallery, and CarouselRendervalue is read
        /// only in the "Carousel" case.
        /// </summary>
        private void LoadSocialMediaBoxControl(bool isEMpty, string whichControl, int CarouselRendervalue) {
            string gallerySettingsMVC = ResolveUrl(ControlPath + "GallerySeetingModeMVC.ascx");
            PortalModuleBase gallerySettings = (PortalModuleBase)LoadControl(gallerySettingsMVC);

            if (gallerySettings != null) {

                // Gives the child control the same ModuleConfiguration as this page before it is
                // added to the page.
                gallerySettings.ModuleConfiguration = this.ModuleConfiguration;
         
                System.Type gallerySettingsType = gallerySettings.GetType();

                // GetProperty returns null when no public EmptyGallery property exists, and the
                // SetValue call after it would then throw, so the loaded control must expose that
                // property.
                PropertyInfo galleryEmptyInfo = gallerySettingsType.GetProperty("EmptyGallery");
                galleryEmptyInfo.SetValue(gallerySettings, isEMpty, null);

                //should be true for carousel settings render
                if (whichControl == "Carousel") {
                    // The CategoryOnGrid render value sets CarouselRender; every other value sets
                    // CarouselInGallery instead. Only one of the two flags is ever set.
                    if (CarouselRendervalue == (int)GravityMode.CategoryOnGrid) {
                        PropertyInfo carouselRenderInfo = gallerySettingsType.GetProperty("CarouselRender");
                        carouselRenderInfo.SetValue(gallerySettings, true, null);
                    } else{
                        PropertyInfo showingCaraoseltypeInfo = gallerySettingsType.GetProperty("CarouselInGallery");
                        showingCaraoseltypeInfo.SetValue(gallerySettings, true, null);
                    
                    }
                } else if (whichControl == "Cascading") {
                    // For the "Cascading" case, the child control needs a public LayoutCascading
                    // property that can take a bool.
                    PropertyInfo cascadingInfo = gallerySettingsType.GetProperty("LayoutCascading");
                    cascadingInfo.SetValue(gallerySettings, true, null);
                }


                // The child is added first; then the options panel is hidden and the placeholder
                // shown.
                phGallerySettingsControl.Controls.Add(gallerySettings);
                SetGalleryOptionsVisible(false);
            }

        }


        /// <summary>
        /// Loads GalleryCarouselSettingsMVC.ascx into phCarouselSettingsControl and hides the
        /// options panel directly. Unlike SetGalleryOptionsVisible, this leaves the visibility of
        /// phGallerySettingsControl unchanged.
        /// </summary>
        private void LoadCarouselSettingsControl(bool isEMpty) {
            string gallerySettingsMVC = ResolveUrl(ControlPath + "GalleryCarouselSettingsMVC.ascx");
            PortalModuleBase gallerySettings = (PortalModuleBase)LoadControl(gallerySettingsMVC);

            if (gallerySettings != null) {
                gallerySettings.ModuleConfiguration = this.ModuleConfiguration;
                System.Type gallerySettinTypegs = gallerySettings.GetType();
                PropertyInfo galleryEmptyInfo = gallerySettinTypegs.GetProperty("EmptyGallery");

                galleryEmptyInfo.SetValue(gallerySettings, isEMpty, null);

                phCarouselSettingsControl.Controls.Add(gallerySettings);

                pnlGalleryOptions.Visible = false;
                pnlGalleryOptions.EnableViewState = false;
            }
        }

        /// <summary>
        /// Loads GalleryLiteSettingsMVC.ascx into the same placeholder as LoadSocialMediaBoxControl
        /// and sets only EmptyGallery before hiding the options panel.
        /// </summary>
        private void LoadLightboxControl(bool isEMpty, string usedSettings) {
            string socialMediaBoxLiteSettingsMVC = ResolveUrl(ControlPath + "GalleryLiteSettingsMVC.ascx");
            PortalModuleBase gallerySettings = (PortalModuleBase)LoadControl(socialMediaBoxLiteSettingsMVC);

            if (gallerySettings != null) {
                gallerySettings.ModuleConfiguration = this.ModuleConfiguration;

                System.Type gallerySettingsType = gallerySettings.GetType();

                PropertyInfo galleryEmptyInfo = gallerySettingsType.GetProperty("EmptyGallery");
                galleryEmptyInfo.SetValue(gallerySettings, isEMpty, null);

                phGallerySettingsControl.Controls.Add(gallerySettings);
                SetGalleryOptionsVisible(false);

            }

        }


        /// <summary>
        /// Keeps the two areas exclusive: true shows pnlGalleryOptions with view state and hides
        /// the placeholder, and false does the reverse.
        /// </summary>
        private void SetGalleryOptionsVisible(bool showit) {
            pnlGalleryOptions.Visible = showit;
            pnlGalleryOptions.EnableViewState = showit;
            phGallerySettingsControl.Visible = !showit;
        }



        private void LoadLightboxSelection(XmlNode xmlNode) {


            // The path is relative to xmlNode. A missing Selection node and an empty one both fall
            // back to "SocialMediaBoxLite".
            if (xmlNode.SelectSingleNode("configuration/LightboxSelection/Selection") != null) {

                if ((xmlNode.SelectSingleNode("configuration/LightboxSelection/Selection").HasChildNodes)) {
                    // Uses the value of the first child node, which is the text of the Selection
                    // element.
                    myappSettings.LightboxSelection = xmlNode.SelectSingleNode("configuration/LightboxSelection/Selection").ChildNodes[0].Value.ToString();
                } else {
                    myappSettings.LightboxSelection = "SocialMediaBoxLite";
                }

            } else {
                                    myappSettings.LightboxSelection = "SocialMediaBoxLite";
            }
            // The selection must match the value of an existing item in rblSelectLightBoxType.
            rblSelectLightBoxType.SelectedValue = myappSettings.LightboxSelection;
            // Setting SelectedValue in code does not raise SelectedIndexChanged, so the handler is
            // called directly; it gets null for both arguments and must not use them.
            rblSelectLightBoxType_SelectedIndexChanged(null, null);

            SmbSettings smbSettings;
            SmbLiteSettings smbLiteSettings;
            // The match ignores case, so "SocialMediaBox" from the XML fits here. Any selection
            // other than the three names handled here leaves all the checkboxes as they are.
            if (myappSettings.LightboxSelection.ToLower() == "socialmediabox") {
                smbSettings = SocialMediaBoxController.GetSmbSettings(PortalId, ModuleId);
                cbSocialMediaBoxShowDetails.Checked = smbSettings.showDetailsPanel;
                cbSmbShowThumbnails.Checked = smbSettings.ShowThumbnails;
                rblSmbAvatarProvider.SelectedValue = smbSettings.AvatarProvider.ToString();
                // The detail checkboxes are set only when the details panel is on; otherwise they
                // keep their current state. The sharing-network checkboxes likewise depend on
                // ShowSocialSharing.
                if (smbSettings.showDetailsPanel) {
                    cbSmbShowTitle.Checked = smbSettings.ShowTitle;
                    cbSmbShowDescription.Checked = smbSettings.ShowDescription;
                    cbSocialMediaBoxShowSocialSharing.Checked = smbSettings.ShowSocialSharing;
                    cbSmbShowUploaderInfo.Checked = smbSettings.ShowUploaderInfo;
                    cbsmbShowEmailLink.Checked = smbSettings.ShowEmailLink;
                    cbSmbPostCommentToJournal.Checked = smbSettings.PostCommentToJournal;
                    if (smbSettings.ShowSocialSharing) {
                        cbSmbShowFacebook.Checked = smbSettings.ShowFacbook;
                        cbSmbShowTwitter.Checked = smbSettings.ShowTwitter;
                        cbSmbShowGooglePlus.Checked = smbSettings.ShowGooglePlus;
                        cbSmbShowLinkedIn.Checked = smbSettings.ShowLinkedin;
                        cbSmbShowPintrest.Checked = smbSettings.ShowPinterst;
                    }
                }
            } else if (myappSettings.LightboxSelection.ToLower() == "socialmediaboxlite" || myappSettings.LightboxSelection.ToLower() == "smblite") {
                // The lite settings come from SmbLiteSettingsDataDB, not from
                // SocialMediaBoxController.
                smbLiteSettings = SmbLiteSettingsDataDB.GetSmbLiteSettings(PortalId, ModuleId);
                cbSmbLiteShowTitle.Checked = smbLiteSettings.ShowTitle;
                // The numeric value is cast to int and then made a string to match the radio
                // list's item values; for example, a stored 2 selects "2".
                rblSmbLitewrapperResizeDuration.SelectedValue = ((int)smbLiteSettings.WrapperResizeDuration).ToString();
                cbSmbLiteShowFacebook.Checked = smbLiteSettings.ShowFacbook;
                cbSmbLiteShowTwitter.Checked = smbLiteSettings.ShowTwitter;
                cbSmbLiteShowGooglePlus.Checked = smbLiteSettings.ShowGooglePlus;
                cbSmbLiteShowLinkedIn.Checked = smbLiteSettings.ShowLinkedin;
                cbSmbLiteShowPintrest.Checked = smbLiteSettings.ShowPinterst;
            }
      
        }



    }

}
