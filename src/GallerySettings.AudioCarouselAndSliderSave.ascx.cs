/*
 * Saves the settings page for three gallery layouts (audio gallery, image carousel and image
 * slider) by copying control values into the shared myappSettings object, serializing it to an XML
 * file under the control's folder, and rewriting per-role upload rights in the database. Each save
 * method follows the same path. It passes a display-type label to
 * DataAcess.InsertUpdateGallerySettings, fills myappSettings, deletes and then reinserts upload
 * rights for every role row in gvUploadRoles, writes the XML file and finally clears the portal's
 * gallery cache. The carousel and slider first call GravityGalleryController.DeleteSettings and
 * rebuild thumbnails from the new settings after the file is written, while the audio save deletes
 * thumbnail data instead. Checkbox states are stored as the strings "True" or "False".
 */
namespace LanraVex.Modules.LanraVexGallery
{
    using System.Data;
    using System.IO;
    using System.Web;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Xml.XPath;
    using System.Xml.Serialization;
    using DotNetNuke;
    using DotNetNuke.Common;
    using DotNetNuke.Common.Utilities;
    using DotNetNuke.Entities.Modules;
    using DotNetNuke.Entities.Modules.Actions;
    using DotNetNuke.Entities.Portals;
    using DotNetNuke.Entities.Users;
    using DotNetNuke.Security;
    using DotNetNuke.Services.Exceptions;
    using DotNetNuke.Services.Localization;
    using System.Drawing;
    using System.Drawing.Imaging;
    using DotNetNuke.Framework;
    using System.Web.UI;
    using DotNetNuke.Entities.Portals.Internal;

    /// <summary>
    /// DotNetNuke Manage Settings
    /// </summary>
    public partial class GallerySettings : PortalModuleBase
    {
        /// <summary>
        /// Saves AudioGallery Settings
        /// </summary>
        /// <param name="strRenameTo">The File Name</param>
        private void SaveAudioGallerySettings(string strRenameTo)
        {
            // The audio layout passes the fixed label "AudioGallery", while the carousel and
            // slider append the chosen template's display text. The audio save also makes no
            // GravityGalleryController.DeleteSettings call.
            DataAcess.InsertUpdateGallerySettings(this.ModuleId, "AudioGallery");
            // JpegQuality and PortalSharing come from shared controls and are copied the same way
            // by all three save methods.
            this.myappSettings.JpegQuality = this.tbJpegQuality.Text;
            this.myappSettings.PortalSharing = this.ddlPortalSharing.SelectedValue;
            // Lightbox padding, opacity and title are fixed strings for the audio layout rather
            // than control values. The title is the literal text "txt.LightboxTitle", stored as is
            // rather than looked up.
            this.myappSettings.LightboxPadding = "5";
            this.myappSettings.LightboxOpacity = "5";
            this.myappSettings.LightboxTitle = "txt.LightboxTitle";
            // The status is cleared first and set to the localized ok text only after the XML file
            // is written. An exception while saving therefore leaves it empty, because nothing
            // here catches it.
            this.lblAudioGalleryStatus.Text = "";
            // Gallery, display type and lightbox type are read from the same shared controls in
            // every layout, so switching layouts keeps these three values.
            this.myappSettings.GalleryID = this.ddlGallerySelect.SelectedValue.ToString();
            this.myappSettings.DisplayType = this.rblDisplaySelect.SelectedValue.ToString();
            this.myappSettings.LightboxType = this.rblLightboxType.SelectedValue;
            // This stores the theme list's visible text, not its value, as TGCSSFile. Changing the
            // text shown in the list therefore changes what is saved.
            this.myappSettings.TGCSSFile = ddlAGThemeSelect.SelectedItem.Text.ToString();
            // Audio values go into properties with other prefixes: the item count into VGColumns
            // and the player width into SSImageWidth. Any reader of the file must look for them
            // under these names.
            this.myappSettings.VGColumns = this.tbAGSNumberOfItems.Text;
            this.myappSettings.SSImageWidth = this.tbAGSPlayerWidth.Text;
            this.myappSettings.AGNumberOfColumns = this.tbAGSNumberOfColumns.Text;
            // bool.ToString() yields "True" or "False", the same spelling the blog flag writes
            // explicitly further down.
            this.myappSettings.ShowTitle = this.cbAudioGalleryShowTitle.Checked.ToString();
            this.myappSettings.ShowDescription = this.cbAudioGalleryShowDescrition.Checked.ToString();
            this.myappSettings.ShowMediaTitle = this.cbAudioGalleryShowMediaTitle.Checked.ToString();
            this.myappSettings.ShowMediaDescription = this.cbAudioGalleryShowMediaDescrition.Checked.ToString();
            this.myappSettings.AudioVolume = this.tbAudioGalleryPlayerVolume.Text;
            this.myappSettings.AudioPlayOnLoad = this.cbAudioGalleryPlayOnLoad.Checked.ToString();
            this.myappSettings.RandomizeMedia = this.cbAudioGalleryRandomizeMedia.Checked.ToString();
            // RolesToUpload is blanked in the XML. Per-role upload rights are written to the
            // database by the loop below instead.
            this.myappSettings.RolesToUpload = "";
            this.myappSettings.EbnableUserUpload = this.cbEnableUserUpload.Checked.ToString();
            this.myappSettings.ShowEnterUrl = this.cbShowEnterUrl.Checked.ToString();
            this.myappSettings.UploadResize = this.cbResizeImages.Checked.ToString();
            this.myappSettings.UploadResizeHeight = this.tbImageUploadResizeHeight.Text;
            this.myappSettings.UploadResizeWidth = this.tbImageUploadResizeWidth.Text;
            this.myappSettings.MediaSorting = this.ddlAudioGalleryMediaSort.SelectedValue;
            this.myappSettings.MediaSortingAscType = this.rblAudioGalleryMediaSortType.SelectedValue;
            this.myappSettings.ShowDownloadLink = this.cbAudioShowDownloadLink.Checked.ToString();
            this.myappSettings.SocialSharingButtons = this.cbAudioGalleryShowSocialSharing.Checked.ToString();
            this.myappSettings.ShowMediaLink = this.cbAudioGalleryShowMediaLink.Checked.ToString();
            this.myappSettings.OpenSocialSharingonButton = this.cbAGSSOpenOnButton.Checked.ToString();
            ////Ui Tab save Upload settings
            
            
            DataAcess.DeleteUploadSettings(this.ModuleId);
            // The module's upload rights were just deleted, so this loop rebuilds them from
            // scratch: each checked permission on a role row becomes one InsertUploadSettings
            // call. For example, role 5 with CanUpload and CanEdit checked yields two entries,
            // (ModuleId, "5", "CanUpload") and (ModuleId, "5", "CanEdit"). A role with nothing
            // checked gets no entries.
            foreach (GridViewRow gvr in gvUploadRoles.Rows)
            {
                Label lblRoleId = ((Label)gvr.FindControl("RoleIDLabel"));
                // Rows that lack a RoleIDLabel control are skipped entirely, and none of their
                // checkboxes are read.
                if (lblRoleId != null)
                {
                    // The permission string passed to InsertUploadSettings matches the checkbox
                    // ID, so a new permission column needs both a control and a matching string.
                    CheckBox cbCanUpload = ((CheckBox)gvr.FindControl("CanUpload"));
                    if (cbCanUpload.Checked)
                    {
                        DataAcess.InsertUploadSettings(this.ModuleId, lblRoleId.Text, "CanUpload");
                    }

                    CheckBox cbCanEdit = ((CheckBox)gvr.FindControl("CanEdit"));
                    if (cbCanEdit.Checked)
                    {
                        DataAcess.InsertUploadSettings(this.ModuleId, lblRoleId.Text, "CanEdit");
                    }

                    CheckBox cbCanMove = ((CheckBox)gvr.FindControl("CanMove"));
                    if (cbCanMove.Checked)
                    {
                        DataAcess.InsertUploadSettings(this.ModuleId, lblRoleId.Text, "CanMove");
                    }

                    CheckBox cbCanDelete = ((CheckBox)gvr.FindControl("CanDelete"));
                    if (cbCanDelete.Checked)
                    {
                        DataAcess.InsertUploadSettings(this.ModuleId, lblRoleId.Text, "CanDelete");
                    }

                    CheckBox cbCanApprove = ((CheckBox)gvr.FindControl("CanApprove"));
                    if (cbCanApprove.Checked)
                    {
                        DataAcess.InsertUploadSettings(this.ModuleId, lblRoleId.Text, "CanApprove");
                    }

                    lblRoleId.Dispose();
                    cbCanUpload.Dispose();
                    cbCanEdit.Dispose();
                    cbCanMove.Dispose();
                    cbCanDelete.Dispose();
                    cbCanApprove.Dispose();
                }
            }

            // ApproveMedia is kept in the XML, while the per-role CanApprove right above goes to
            // the database.
            this.myappSettings.ApproveMedia = this.cbApproveMedia.Checked.ToString();
            // Audio copies the query string exactly as typed, even when blog integration is on and
            // the box is empty. The carousel and slider fill in "item=" in that case.
            if (this.cbIntegrateGalleryWithBlog.Checked)
            {
                this.myappSettings.IntegrateBlog = "True";
            }
            else
            {
                this.myappSettings.IntegrateBlog = "False";
            }

            this.myappSettings.QueryString = this.tbQueryString.Text;

            // XmlSerializer writes the public members of SSSettings. Every value set above goes
            // into the file, and so does any property this method left unchanged on myappSettings.
            XmlSerializer serializer = new XmlSerializer(typeof(SSSettings));
            {
                StreamWriter writer = null;
                // The file name is the given name with "set.xml" appended, resolved under
                // ControlPath; strRenameTo "Gallery7" gives "Gallery7set.xml".
                // StreamWriter(string) creates the file or replaces an existing one.
                writer = new StreamWriter(this.Server.MapPath(this.ControlPath + strRenameTo + "set.xml"));
                serializer.Serialize(writer, this.myappSettings);
                writer.Close();
                // This is reached only after Serialize and Close return, so the ok text means the
                // file was written.
                this.lblAudioGalleryStatus.Text = DotNetNuke.Services.Localization.Localization.GetString("ok.Text", this.LocalResourceFile);
                this.lblAudioGalleryStatus.CssClass = "Normal";
                // Audio removes the module's thumbnail data instead of generating thumbnails as
                // the image layouts do.
                DataAcess.DeleteThumbsData(this.ModuleId);
                // The cache is cleared last, after the file and database rows are written, so
                // anything it clears is rebuilt from the new values.
                CacheController.ClearGalleryCacheByPortal(PortalId);
            }
        }

        /// <summary>
        /// Saves a File
        /// </summary>
        /// <param name="strRenameTo">The File Name</param>
        private void SaveImageCarouselSettings(string strRenameTo)
        {
            // Earlier settings for this module are removed through GravityGalleryController before
            // anything new is written.
            GravityGalleryController.DeleteSettings(this.ModuleId);
            // The label joins a fixed prefix and the template's display text; a template shown as
            // "Basic" gives "Image Carousel Basic".
            DataAcess.InsertUpdateGallerySettings(this.ModuleId, "Image Carousel " + this.ddlICTemplateSelect.SelectedItem.Text);
            this.myappSettings.JpegQuality = this.tbJpegQuality.Text;
            this.myappSettings.PortalSharing = this.ddlPortalSharing.SelectedValue;
            // DisplayControl keeps the same template display text that went into the label above.
            this.myappSettings.DisplayControl = this.ddlICTemplateSelect.SelectedItem.Text;
            this.myappSettings.LightboxOpacity = "5";
            this.myappSettings.LightboxPadding = "5";
            // Here LightboxTitle holds "True" or "False" from a checkbox, unlike the fixed text
            // the audio save writes.
            this.myappSettings.LightboxTitle = this.cbImageCarouselShowLightboxTitle.Checked.ToString();
            this.lblImageCarouselSstatus.Text = "";
            // The serializer is created here but used only when the file is written after all
            // properties are set.
            XmlSerializer myXmlSerializer = new XmlSerializer(typeof(SSSettings));

            this.myappSettings.GalleryID = this.ddlGallerySelect.SelectedValue.ToString();
            this.myappSettings.DisplayType = this.rblDisplaySelect.SelectedValue.ToString();
            this.myappSettings.SSImageHeight = this.tbImageCaruselMaxImageHeight.Text;
            this.myappSettings.SSImageWidth = this.tbImageCarouselMaxImageWidth.Text;
            // In the carousel, SSAutoSlideRandom holds the auto-slide checkbox, with no separate
            // random option.
            this.myappSettings.SSAutoSlideRandom = this.cbImageCarouselAuoSlideImages.Checked.ToString();
            this.myappSettings.LightboxType = this.rblLightboxType.SelectedValue;
            // As in the audio save, the theme's visible text, not its value, is stored, here as
            // SSCSSFile.
            this.myappSettings.SSCSSFile = ddlICThemeSelect.SelectedItem.Text.ToString();
            this.myappSettings.ShowTitle = this.cbImageCarouselShowTitle.Checked.ToString();
            this.myappSettings.ShowDescription = this.cbImageCarouselShowDescription.Checked.ToString();
            this.myappSettings.ShowMediaTitle = this.cbImageCarouselShowMediaTitle.Checked.ToString();
            this.myappSettings.ShowMediaDescription = this.cbImageCarouselShowMediaDescription.Checked.ToString();
            this.myappSettings.LightboxDescription = this.cbImageCarouselShowLightboxDescription.Checked.ToString();
            this.myappSettings.PagingVisible = this.cbImageCarouselShowPaging.Checked.ToString();
            this.myappSettings.OpenMediaUrl = this.cbImageCarouselOpenMediaUrl.Checked.ToString();
            this.myappSettings.NewWindow = this.cbImageCarouselOpenMediaUrlNewWindow.Checked.ToString();
            this.myappSettings.RandomizeMedia = this.cbImageCarouselRandomizeMedia.Checked.ToString();
            this.myappSettings.SSAutoSlidePause = this.tbImageCarouselAutoSlidePause.Text;
            // Carousel counts go into properties with slider names: the NumberOfImages box into
            // SliderTransition, the NumberOfImagesSlide box into SSAutoStartRandom and the
            // navigation checkbox into SSTNProportionally.
            this.myappSettings.SliderTransition = this.tbImageCarouselNumberOfImages.Text;
            this.myappSettings.SSAutoStartRandom = this.tbImageCarouselNumberOfImagesSlide.Text;
            this.myappSettings.SSTNProportionally = this.cbImageCarouselShowNavigation.Checked.ToString();
            //// Save UI Tab settings
            this.myappSettings.RolesToUpload = "";
            this.myappSettings.EbnableUserUpload = this.cbEnableUserUpload.Checked.ToString();
            this.myappSettings.ShowEnterUrl = this.cbShowEnterUrl.Checked.ToString();
            this.myappSettings.UploadResize = this.cbResizeImages.Checked.ToString();
            this.myappSettings.UploadResizeHeight = this.tbImageUploadResizeHeight.Text;
            this.myappSettings.UploadResizeWidth = this.tbImageUploadResizeWidth.Text;
            // Sorting field and direction are read from carousel-specific controls, while the
            // upload options above come from the shared UI tab controls.
            this.myappSettings.MediaSorting = this.ddlImageCarouselMediaSort.SelectedValue;
            this.myappSettings.MediaSortingAscType = this.rblImageCarouselMediaSortType.SelectedValue;
            this.myappSettings.ImageCarouselArrows = this.ddlImageCarouselArrows.SelectedValue;
            this.myappSettings.AllowFullscren = this.cbImageCarouselVPAllowFullscreen.Checked.ToString();
            this.myappSettings.VGSkin = this.ddlImageCarouselVPTheme.SelectedValue;
            this.myappSettings.PlayOnLoad = this.cbImageCarouselVPPlayOnLOad.Checked.ToString();
            // Player options use existing property names: the QT-in-Flash checkbox goes into
            // FlashGalTheme, the description checkbox into InfoButton and the player choice into
            // UseFlowPlayer.
            this.myappSettings.FlashGalTheme = this.cbImageCarouselVPPlayQTInFlash.Checked.ToString();
            this.myappSettings.InfoButton = this.cbImageCarouselVPShowDescription.Checked.ToString();
            this.myappSettings.AudioPlayOnLoad = this.cbImageCarouselAPAutostart.Checked.ToString();
            this.myappSettings.UseFlowPlayer = this.ddlImageCarouselVPSelectPlayer.SelectedValue;
            this.myappSettings.LightboxShowFullscreen = this.cbImageCarouselEnableFullscreen.Checked.ToString();
            this.myappSettings.PortfolioShowArrows = this.cbImageCarouselFullscreenShowArrows.Checked.ToString();
            this.myappSettings.PortfolioAutoHideArrows = this.cbImageCarouselFullscreenAutoHideArrows.Checked.ToString();
            this.myappSettings.PortfolioArrowFile = this.ddlImageCarouselFullscreenArrows.SelectedValue;
            this.myappSettings.PortfolioDisplayTitle = this.tbImageCarouselFullscreenTitle.Text;
            this.myappSettings.LightboxFullscreenTheme = this.ddlImageCarouselFullScreenThemeSelect.SelectedValue;
            this.myappSettings.TooltipPosition = this.ddlImageCarouselTooltipPosition.SelectedValue;
            this.myappSettings.TargetPosition = this.ddlImageCarouselTargetPosition.SelectedValue;
            this.myappSettings.ShowEffect = this.ddlImageCarouselShoweffect.SelectedValue;
            this.myappSettings.ShowEffectDuration = this.tbImageCarouselTooltipShowDuration.Text;
            this.myappSettings.HideEffect = this.ddlImageCarouselHideEffect.SelectedValue;
            this.myappSettings.HideEffectDuration = this.tbImageCarouselTooltipHideDuration.Text;
            this.myappSettings.TooltipBorder = this.tbImageCarouselTooltipBorder.Text;
            this.myappSettings.TooltipRadius = this.tbImageCarouselTooltipCornerRadius.Text;
            this.myappSettings.TooltipTheme = this.ddlImageCarouselTooltipTheme.SelectedValue;
            this.myappSettings.ShowToolTips = this.cbImageCarouselShowTooltips.Checked.ToString();
            this.myappSettings.LightboxShowPrint = this.cbShowPrintButton.Checked.ToString();
            this.myappSettings.LightboxShowEmail = this.cbShowEmailButton.Checked.ToString();
            this.myappSettings.LightboxSocialSharing = this.cbEnableSocialSharing.Checked.ToString();
            // The responsive layout choice is stored as the selected value of the radio list.
            this.myappSettings.FixedResponsiveLayoutTypeSelect = this.rblImageCarouselResponsive.SelectedValue;
            this.myappSettings.EnableWebpImages = this.cbImageCaruselEnableWebpImages.Checked.ToString();
            // WebP quality is copied as typed text, with no range check here.
            this.myappSettings.WebpImageQuality = this.tbImageCaruselWebpImageQuality.Text;
            this.myappSettings.ShowDownloadLink = this.cbImageCarouselDownloadLink.Checked.ToString();
            // DownloadRoles is rebuilt from empty on each save, so roles that are no longer
            // checked drop out.
            this.myappSettings.DownloadRoles = "";
            // Checked roles are appended as role ID plus a comma, which leaves a trailing comma:
            // roles 0 and 3 give "0,3,", and none checked leaves "". These roles are kept in the
            // XML file, not as database rows.
            foreach (GridViewRow gvr in gvImageCarouselDownloadRoles.Rows)
            {
                Label lblRoleId = ((Label)gvr.FindControl("RoleIDLabel"));
                // As in the upload loop, rows without a RoleIDLabel are skipped.
                if (lblRoleId != null)
                {
                    CheckBox cbCanDonwload = ((CheckBox)gvr.FindControl("ImageCarouselCanDownload"));
                    if (cbCanDonwload.Checked)
                    {
                        this.myappSettings.DownloadRoles = this.myappSettings.DownloadRoles + lblRoleId.Text + ",";
                    }

                    cbCanDonwload.Dispose();
                    lblRoleId.Dispose();
                }
            }

            this.myappSettings.UseViewAsDownload = this.cbImageCarouselUseViewAsDownload.Checked.ToString();
            ////Ui Tab save Upload settings
            DataAcess.DeleteUploadSettings(this.ModuleId);
            // This repeats the upload-rights rebuild: the module's entries were deleted just
            // above, and one entry is inserted per checked permission per role row.
            foreach (GridViewRow gvr in gvUploadRoles.Rows)
            {
                Label lblRoleId = ((Label)gvr.FindControl("RoleIDLabel"));
                if (lblRoleId != null)
                {
                    CheckBox cbCanUpload = ((CheckBox)gvr.FindControl("CanUpload"));
                    if (cbCanUpload.Checked == true)
                    {
                        DataAcess.InsertUploadSettings(this.ModuleId, lblRoleId.Text, "CanUpload");
                    }

                    CheckBox cbCanEdit = ((CheckBox)gvr.FindControl("CanEdit"));
                    if (cbCanEdit.Checked == true)
                    {
                        DataAcess.InsertUploadSettings(this.ModuleId, lblRoleId.Text, "CanEdit");
                    }

                    CheckBox cbCanMove = ((CheckBox)gvr.FindControl("CanMove"));
                    if (cbCanMove.Checked == true)
                    {
                        DataAcess.InsertUploadSettings(this.ModuleId, lblRoleId.Text, "CanMove");
                    }

                    CheckBox cbCanDelete = ((CheckBox)gvr.FindControl("CanDelete"));
                    if (cbCanDelete.Checked == true)
                    {
                        DataAcess.InsertUploadSettings(this.ModuleId, lblRoleId.Text, "CanDelete");
                    }

                    CheckBox cbCanApprove = ((CheckBox)gvr.FindControl("CanApprove"));
                    if (cbCanApprove.Checked == true)
                    {
                        DataAcess.InsertUploadSettings(this.ModuleId, lblRoleId.Text, "CanApprove");
                    }

                    lblRoleId.Dispose();
                    cbCanUpload.Dispose();
                    cbCanEdit.Dispose();
                    cbCanMove.Dispose();
                    cbCanDelete.Dispose();
                    cbCanApprove.Dispose();
                }
            }

            this.myappSettings.ApproveMedia = this.cbApproveMedia.Checked.ToString();
            // With blog integration on and an empty query string, "item=" is written back into the
            // textbox itself. The QueryString copy below picks it up, and the page shows that
            // default after the postback.
            if (this.cbIntegrateGalleryWithBlog.Checked == true)
            {
                if (this.tbQueryString.Text == "")
                {
                    this.tbQueryString.Text = "item=";
                }

                this.myappSettings.IntegrateBlog = "True";
            }

            // Two separate checks cover both states, so IntegrateBlog is always set to "True" or
            // "False".
            if (this.cbIntegrateGalleryWithBlog.Checked == false)
            {
                this.myappSettings.IntegrateBlog = "False";
            }

            this.myappSettings.QueryString = this.tbQueryString.Text;

            StreamWriter writer = null;
            // The path is built as in the audio save: ControlPath plus the given name plus
            // "set.xml", overwriting any existing file.
            writer = new StreamWriter(this.Server.MapPath(this.ControlPath + strRenameTo + "set.xml"));
            // Serialization happens after every property is set, so the file matches the in-memory
            // settings handed to the thumbnail step next.
            myXmlSerializer.Serialize(writer, this.myappSettings);
            writer.Close();

            //Create thumbnail file on button click because save button is required each time you change gallery
            ThumbnailsManager.CreateCarouselThumbnails(PortalSettings, ModuleId, myappSettings, UserId);

            // The cache is cleared after the thumbnails are built, so a rebuilt view sees both the
            // new settings and the new thumbnails.
            CacheController.ClearGalleryCacheByPortal(PortalId);
        }

        /// <summary>
        /// Saves a File
        /// </summary>
        /// <param name="strRenameTo">The File Name</param>
        private void SaveImageSliderSettings(string strRenameTo)
        {
            // As with the carousel, earlier settings are deleted through GravityGalleryController
            // before any new settings are stored.
            GravityGalleryController.DeleteSettings(this.ModuleId);
            // The label is "Image Slider " plus the template's display text, which is also stored
            // as DisplayControl below.
            DataAcess.InsertUpdateGallerySettings(this.ModuleId, "Image Slider " + this.ddlImageSliderTemplateSelect.SelectedItem.Text);
            this.myappSettings.JpegQuality = this.tbJpegQuality.Text;
            this.myappSettings.PortalSharing = this.ddlPortalSharing.SelectedValue;
            this.myappSettings.DisplayControl = this.ddlImageSliderTemplateSelect.SelectedItem.Text;
            this.myappSettings.LightboxOpacity = "5";
            this.myappSettings.LightboxPadding = "5";
            // LightboxTitle again comes from a checkbox as "True" or "False".
            this.myappSettings.LightboxTitle = this.cbImageSliderShowLightboxTitle.Checked.ToString();
            this.lblSlideShowSstatus.Text = "";
            // The serializer is built now and used only once all settings, including the
            // auto-slide logic below, are filled in.
            XmlSerializer myXmlSerializer = new XmlSerializer(typeof(SSSettings));

            this.myappSettings.GalleryID = this.ddlGallerySelect.SelectedValue.ToString();
            this.myappSettings.DisplayType = this.rblDisplaySelect.SelectedValue.ToString();
            this.myappSettings.SSImageHeight = this.tbImageSliderMaxImageHeight.Text;
            this.myappSettings.SSImageWidth = this.tbImageSliderMaxImageWidth.Text;
            // This starts as "False" and becomes "True" only when both auto slide and slide random
            // are checked. For example, auto slide off with random checked gives SSAutoSlide
            // "False" and SSAutoSlideRandom "False".
            this.myappSettings.SSAutoSlideRandom = "False";
            this.myappSettings.LightboxType = this.rblLightboxType.SelectedValue;
            this.myappSettings.ShowMediaTitle = this.cbImageSliderShowMediaTitle.Checked.ToString();
            this.myappSettings.ShowMediaDescription = this.cbImageSliderShowMediaDescription.Checked.ToString();
            this.myappSettings.LightboxDescription = this.cbImageSliderShowLightboxDescription.Checked.ToString();
            this.myappSettings.PagingVisible = this.cbImageSliderShowPaging.Checked.ToString();
            this.myappSettings.OpenMediaUrl = this.cbImageSliderOpenMediaUrl.Checked.ToString();
            this.myappSettings.NewWindow = this.cbImageSliderOpenMediaUrlNewWindow.Checked.ToString();
            // The transition effect is the list's value, while the transition timing goes into
            // SliderTransition further down.
            this.myappSettings.SliderEffect = this.ddlImageSliderTransitionEffect.SelectedValue.ToString();
            this.myappSettings.EnableWebpImages = this.cbImageSliderEnableWebpImages.Checked.ToString();
            this.myappSettings.WebpImageQuality = this.tbImageSliderWebpImageQuality.Text;
            this.myappSettings.RandomizeMedia = this.cbImageSliderRandomizeMedia.Checked.ToString();
            this.myappSettings.MediaSorting = this.ddlImageSliderMediaSort.SelectedValue;
            this.myappSettings.MediaSortingAscType = this.rblImageSliderMediaSortType.SelectedValue;
            this.myappSettings.TooltipPosition = this.ddlImageSliderTooltipPosition.SelectedValue;
            this.myappSettings.TargetPosition = this.ddlImageSliderTargetPosition.SelectedValue;
            this.myappSettings.ShowEffect = this.ddlImageSliderShoweffect.SelectedValue;
            this.myappSettings.ShowEffectDuration = this.tbImageSliderTooltipShowDuration.Text;
            this.myappSettings.HideEffect = this.ddlImageSliderHideEffect.SelectedValue;
            this.myappSettings.HideEffectDuration = this.tbImageSliderTooltipHideDuration.Text;
            this.myappSettings.TooltipBorder = this.tbImageSliderTooltipBorder.Text;
            this.myappSettings.TooltipRadius = this.tbImageSliderTooltipCornerRadius.Text;
            this.myappSettings.TooltipTheme = this.ddlImageSliderTooltipTheme.SelectedValue;
            this.myappSettings.ShowToolTips = this.cbImageSliderShowToolTips.Checked.ToString();

            // The random option is read only inside the auto-slide branch, so it has no effect
            // when auto slide is off.
            if (this.cbSlideShowAutoSlide.Checked == true)
            {
                this.myappSettings.SSAutoSlide = "True";

                if (this.cbSlideShowSlideRandom.Checked == true)
                {
                    this.myappSettings.SSAutoSlideRandom = "True";
                }
            }
            else
            {
                this.myappSettings.SSAutoSlide = "False";
            }

            this.myappSettings.SSAutoSlidePause = this.tbImageSliderAutoSlidePause.Text;
            // Unlike the carousel, SliderTransition here holds the transition box and
            // SSAutoStartRandom holds a start-random checkbox.
            this.myappSettings.SliderTransition = this.tbImageSliderAutoSlideTransition.Text;
            this.myappSettings.SSAutoStartRandom = this.cbImageSliderStartRandom.Checked.ToString();
            //// Save UI Tab settings
            this.myappSettings.RolesToUpload = "";
            this.myappSettings.EbnableUserUpload = this.cbEnableUserUpload.Checked.ToString();
            this.myappSettings.ShowEnterUrl = this.cbShowEnterUrl.Checked.ToString();
            this.myappSettings.UploadResize = this.cbResizeImages.Checked.ToString();
            this.myappSettings.UploadResizeHeight = this.tbImageUploadResizeHeight.Text;
            this.myappSettings.UploadResizeWidth = this.tbImageUploadResizeWidth.Text;
            this.myappSettings.LightboxShowPrint = this.cbShowPrintButton.Checked.ToString();
            this.myappSettings.LightboxShowEmail = this.cbShowEmailButton.Checked.ToString();
            this.myappSettings.LightboxSocialSharing = this.cbEnableSocialSharing.Checked.ToString();
            this.myappSettings.FixedResponsiveLayoutTypeSelect = this.rblImageSliderRsponsive.SelectedValue;
            // The slider theme is stored as the list's value in CSSThemeDisplayStyle, whereas the
            // other layouts store the theme's display text.
            this.myappSettings.CSSThemeDisplayStyle = this.ddlImageSliderTheme.SelectedValue;

            ////Ui Tab save Upload settings
            DataAcess.DeleteUploadSettings(this.ModuleId);
            // Upload rights are rebuilt again: the module's entries were deleted just above, and
            // each checked permission for a role row is inserted once.
            foreach (GridViewRow gvr in gvUploadRoles.Rows)
            {
                Label lblRoleId = ((Label)gvr.FindControl("RoleIDLabel"));
                if (lblRoleId != null)
                {
                    CheckBox cbCanUpload = ((CheckBox)gvr.FindControl("CanUpload"));
                    if (cbCanUpload.Checked == true)
                    {
                        DataAcess.InsertUploadSettings(this.ModuleId, lblRoleId.Text, "CanUpload");
                    }

                    CheckBox cbCanEdit = ((CheckBox)gvr.FindControl("CanEdit"));
                    if (cbCanEdit.Checked == true)
                    {
                        DataAcess.InsertUploadSettings(this.ModuleId, lblRoleId.Text, "CanEdit");
                    }

                    CheckBox cbCanMove = ((CheckBox)gvr.FindControl("CanMove"));
                    if (cbCanMove.Checked == true)
                    {
                        DataAcess.InsertUploadSettings(this.ModuleId, lblRoleId.Text, "CanMove");
                    }

                    CheckBox cbCanDelete = ((CheckBox)gvr.FindControl("CanDelete"));
                    if (cbCanDelete.Checked == true)
                    {
                        DataAcess.InsertUploadSettings(this.ModuleId, lblRoleId.Text, "CanDelete");
                    }

                    CheckBox cbCanApprove = ((CheckBox)gvr.FindControl("CanApprove"));
                    if (cbCanApprove.Checked == true)
                    {
                        DataAcess.InsertUploadSettings(this.ModuleId, lblRoleId.Text, "CanApprove");
                    }

                    lblRoleId.Dispose();
                    cbCanUpload.Dispose();
                    cbCanEdit.Dispose();
                    cbCanMove.Dispose();
                    cbCanDelete.Dispose();
                    cbCanApprove.Dispose();
                }
            }

            this.myappSettings.ApproveMedia = this.cbApproveMedia.Checked.ToString();
            // As in the carousel, an empty query string is replaced by "item=" in the textbox when
            // blog integration is on.
            if (this.cbIntegrateGalleryWithBlog.Checked == true)
            {
                if (this.tbQueryString.Text == "")
                {
                    this.tbQueryString.Text = "item=";
                }

                this.myappSettings.IntegrateBlog = "True";
            }

            // The explicit "False" branch keeps IntegrateBlog from holding an earlier value when
            // integration is turned off.
            if (this.cbIntegrateGalleryWithBlog.Checked == false)
            {
                this.myappSettings.IntegrateBlog = "False";
            }

            this.myappSettings.QueryString = this.tbQueryString.Text;

            StreamWriter writer = null;
            // The file goes to ControlPath plus the given name plus "set.xml", replacing any file
            // already there.
            writer = new StreamWriter(this.Server.MapPath(this.ControlPath + strRenameTo + "set.xml"));
            // The same myappSettings instance that is serialized here is passed on to thumbnail
            // creation afterwards.
            myXmlSerializer.Serialize(writer, this.myappSettings);
            writer.Close();

            //Create thumbnail file on button click because save button is required each time you change gallery
            ThumbnailsManager.CreateImageSliderThumbnails(PortalSettings, ModuleId, myappSettings, UserId);

            // The cache is cleared only after the XML file, the upload rights and the slider
            // thumbnails are all written.
            CacheController.ClearGalleryCacheByPortal(PortalId);
        }
    }
}
