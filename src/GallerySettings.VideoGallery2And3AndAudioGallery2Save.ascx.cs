/*
 * Saves a gallery module's settings from the settings page for three display variants: Video
 * Gallery 2, Video Gallery 3 and Audio Gallery 2. Each method follows the same path. It records
 * the chosen display type through DataAcess, then copies control values into the shared
 * myappSettings object. Next it rebuilds the module's upload-permission rows from the
 * gvUploadRoles grid and serializes myappSettings to settings.xml under ControlPath plus ssFile.
 * Last it regenerates thumbnails and clears the portal's gallery cache. myappSettings is a field
 * shared with the rest of the class, so any property a method does not assign keeps its earlier
 * value and is written to the XML as it stands; it must be fully filled before the serialize and
 * thumbnail steps, which both read it.
 */
using System.Web.UI.WebControls;

namespace LanraVex.Modules.LanraVexGallery {
    
    public partial class GallerySettings : DotNetNuke.Entities.Modules.PortalModuleBase {

        /// <summary>
        /// ssFile is a folder path relative to the control's ControlPath, and settings.xml is
        /// written inside it. Checkbox values are stored as strings through bool.ToString(), so
        /// they become "True" or "False".
        /// </summary>
        private void SaveVideoGallery2Settings(string ssFile)
        {
            // Stores a label built from the template's display text, for example "Video Gallery 2
            // Type: " followed by the selected item's text. SelectedItem is null when nothing is
            // selected, so a template must be selected before this runs.
            DataAcess.InsertUpdateGallerySettings(base.ModuleId, "Video Gallery 2 Type: " + ddlVideoGallery2TemplateSelect.SelectedItem.Text);
            myappSettings.JpegQuality = tbJpegQuality.Text;
            myappSettings.PortalSharing = ddlPortalSharing.SelectedValue;
            myappSettings.DisplayControl = ddlVideoGallery2TemplateSelect.SelectedItem.Text;
            // The three lightbox properties are set to empty strings for this display type, so
            // whatever the shared object held for them is not written to the file.
            myappSettings.LightboxPadding = "";
            myappSettings.LightboxOpacity = "";
            myappSettings.LightboxTitle = "";
            // Clears the status label of the other video panel; this method reports success
            // through lblVideoGallery2Status at the end.
            lblVideoGalleryStatus.Text = "";
            // The serializer for SSSettings is used only at the file-write step further down.
            System.Xml.Serialization.XmlSerializer SSXML = new System.Xml.Serialization.XmlSerializer(typeof(SSSettings));
            myappSettings.GalleryID = ddlGallerySelect.SelectedValue.ToString();
            myappSettings.DisplayType = rblDisplaySelect.SelectedValue.ToString();
            // The video player size goes into the SSImage width and height properties. VGColumns
            // receives the items-per-page text, while VGNumOfColumns receives the column count.
            // All text values are stored as typed, with no numeric check here.
            myappSettings.SSImageWidth = tbVG2VideoWidth.Text;
            myappSettings.SSImageHeight = tbVG2VideoHeight.Text;
            myappSettings.VGColumns = tbVG2ItemsPerPage.Text;
            myappSettings.VGCSSFile = ddlVG2SelectCSS.SelectedValue.ToString();
            myappSettings.LightboxType = rblLightboxType.SelectedValue;
            myappSettings.ShowTitle = cbVideoGallery2ShowTitle.Checked.ToString();
            myappSettings.VGSkin = ddlVG2SelectTheme.SelectedValue.ToString();
            myappSettings.VGNumOfColumns = tbVG2NumberOfCols.Text;
            myappSettings.ShowDescription = cbVideoGallery2ShowDescription.Checked.ToString();
            myappSettings.ShowMediaTitle = cbVideoGallery2ShowMediaTitle.Checked.ToString();
            myappSettings.ShowMediaDescription = cbVideoGallery2ShowMediaDescription.Checked.ToString();
            myappSettings.InfoButton = cbVideoGallery2ShowMediaDescriptionInVideo.Checked.ToString();
            myappSettings.StartPhoto = cbVideoGallery2UseThumbnailAsStartPhoto.Checked.ToString();
            myappSettings.PlayOnLoad = cbVideoGallery2PlayOnLoad.Checked.ToString();
            myappSettings.InitialVolume = tbVG2InitialVolume.Text;
            myappSettings.AllowFullscren = cbVideoGallery2AllowFullscreen.Checked.ToString();
            myappSettings.RandomizeMedia = cbVideoGallery2RandomizeMedia.Checked.ToString();
            myappSettings.ShowMediaTitleThumbnail = cbVideoGallery2ShowMediaTitleThumbnail.Checked.ToString();
            myappSettings.ShowMediaDescriptionThumbnail = cbVideoGallery2ShowMediaDescriptionThumbnail.Checked.ToString();
            // UseFlowPlayer holds the selected player's dropdown value, not a True/False flag.
            myappSettings.UseFlowPlayer = ddlVG2SelectPlayer.SelectedValue;
            // RolesToUpload is emptied; per-role permissions are instead written as rows by the
            // grid loop below.
            myappSettings.RolesToUpload = "";
            myappSettings.EbnableUserUpload = cbEnableUserUpload.Checked.ToString();
            myappSettings.ShowEnterUrl = cbShowEnterUrl.Checked.ToString();
            myappSettings.UploadResize = cbResizeImages.Checked.ToString();
            myappSettings.UploadResizeHeight = tbImageUploadResizeHeight.Text;
            myappSettings.UploadResizeWidth = tbImageUploadResizeWidth.Text;
            myappSettings.MediaSorting = ddlVideoGallery2MediaSort.SelectedValue;
            myappSettings.MediaSortingAscType = rblVideoGallery2MediaSortType.SelectedValue;
            myappSettings.VGShowImages = cbVideoGallery2ShowImages.Checked.ToString();
            myappSettings.SSThumbImageHeight = tbVG2ImageHeight.Text;
            myappSettings.SSThumbImageWidth = tbVG2ImageWidth.Text;
            // Paging for this variant is stored in VideoGalleryPagging, while Video Gallery 3 uses
            // PagingVisible.
            myappSettings.VideoGalleryPagging = cbVideoGallery2ShowPaging.Checked.ToString();
            myappSettings.SocialSharingButtons = cbVideoGallery2ShowSocialSharing.Checked.ToString();
            myappSettings.ShowMediaLink = cbVideoGallery2ShowMediaLink.Checked.ToString();
            myappSettings.OpenSocialSharingonButton = cbVG2SSOpenOnButton.Checked.ToString();
            myappSettings.RepeatDirection = ddlVideoGallery2ThumbnailRepeat.SelectedValue;
            // Existing upload settings for the module are deleted before the loop, and the loop
            // adds a row only for each checked box; together these replace the module's
            // permissions with exactly what the grid shows.
            DataAcess.DeleteUploadSettings(base.ModuleId);
            Label lblGid;
            CheckBox cbView;
            CheckBox cbUpload;
            CheckBox cbApprove;
            CheckBox cbManage;
            CheckBox cbModerate;
            // Rows where FindControl finds no lblGID label are skipped. When the label exists, all
            // five checkboxes are assumed present, and a missing one would throw on the Checked
            // read. For example, a row with only View and Upload checked leads to two
            // InsertUploadSettings calls with that row's label text, one with "View" and one with
            // "Upload".
            foreach (GridViewRow r in gvUploadRoles.Rows)
            {
                lblGid = ((Label)(r.FindControl("lblGID")));
                if ((lblGid != null))
                {
                    cbView = ((CheckBox)(r.FindControl("cbView")));
                    if (cbView.Checked)
                    {
                        DataAcess.InsertUploadSettings(base.ModuleId, lblGid.Text, "View");
                    }
                    cbUpload = ((CheckBox)(r.FindControl("cbUpload")));
                    if (cbUpload.Checked)
                    {
                        DataAcess.InsertUploadSettings(base.ModuleId, lblGid.Text, "Upload");
                    }
                    cbApprove = ((CheckBox)(r.FindControl("cbApprove")));
                    if (cbApprove.Checked)
                    {
                        DataAcess.InsertUploadSettings(base.ModuleId, lblGid.Text, "Approve");
                    }
                    cbManage = ((CheckBox)(r.FindControl("cbManage")));
                    if (cbManage.Checked)
                    {
                        DataAcess.InsertUploadSettings(base.ModuleId, lblGid.Text, "Manage");
                    }
                    cbModerate = ((CheckBox)(r.FindControl("cbModerate")));
                    if (cbModerate.Checked)
                    {
                        DataAcess.InsertUploadSettings(base.ModuleId, lblGid.Text, "Moderate");
                    }
                    // Each control found in the row is disposed after its value has been read;
                    // nothing later in the method reads them again.
                    lblGid.Dispose();
                    cbView.Dispose();
                    cbUpload.Dispose();
                    cbApprove.Dispose();
                    cbManage.Dispose();
                    cbModerate.Dispose();
                }
            }
            // These are stored after the permission loop; their position does not affect the
            // result, since the object is serialized only later.
            myappSettings.ApproveMedia = cbApproveMedia.Checked.ToString();
            myappSettings.VideoPlayerLoop = cbFlowLoopVG2.Checked.ToString();
            // Blog integration is stored as "y" or "n". When it is on and the query string box is
            // empty, "&p" is written back into the textbox, so both the page and the saved
            // QueryString show "&p". When it is off, the box's text is saved as typed, even if
            // empty.
            if (cbIntegrateGalleryWithBlog.Checked)
            {
                if (tbQueryString.Text == "")
                {
                    tbQueryString.Text = "&p";
                }
                myappSettings.IntegrateBlog = "y";
            }
            else
            {
                myappSettings.IntegrateBlog = "n";
            }
            myappSettings.QueryString = tbQueryString.Text;
            System.IO.StreamWriter SSSW = null;
            // CreateDirectory does nothing if the folder already exists, so the StreamWriter that
            // follows always has a folder and overwrites any earlier settings.xml.
            System.IO.Directory.CreateDirectory(Server.MapPath(base.ControlPath + ssFile));
            SSSW = new System.IO.StreamWriter(Server.MapPath(base.ControlPath + ssFile + "/settings.xml"));
            // Writes every public property of myappSettings, including ones this method did not
            // assign, then Close flushes and releases the file.
            SSXML.Serialize(SSSW, myappSettings);
            SSSW.Close();
            // Thumbnails are built from the same settings object just saved, so this call must
            // come after every property above is assigned.
            ThumbnailsManager.CreateVideoGalleryThumbnails(base.PortalSettings, base.ModuleId, myappSettings, base.UserId);
            // The localized "SettingsSaved" text from the control's resource file is shown with
            // the NormalRed CSS class.
            lblVideoGallery2Status.Text = DotNetNuke.Services.Localization.Localization.GetString("SettingsSaved", base.LocalResourceFile);
            lblVideoGallery2Status.CssClass = "NormalRed";
            // Clears the gallery cache for the whole portal by PortalId, not only for this module.
            CacheController.ClearGalleryCacheByPortal(base.PortalId);

        }

        /// <summary>
        /// Same flow as the Video Gallery 2 save, with these differences. It first clears settings
        /// through GravityGalleryController and stores auto-slide, paging and arrow options. It
        /// sets no RepeatDirection and sets VideoPlayerLoop before the permission loop. It ends
        /// without setting a success message.
        /// </summary>
        private void SaveVideoGallery3Settings(string ssFile)
        {
            // Of the three save methods, only this one removes the module's settings through
            // GravityGalleryController before writing new ones.
            GravityGalleryController.DeleteSettings(base.ModuleId);
            DataAcess.InsertUpdateGallerySettings(base.ModuleId, "Video Gallery 3 Type: " + ddlVideoGallery3TemplateSelect.SelectedItem.Text);
            myappSettings.JpegQuality = tbJpegQuality.Text;
            myappSettings.DisplayControl = ddlVideoGallery3TemplateSelect.SelectedItem.Text;
            myappSettings.PortalSharing = ddlPortalSharing.SelectedValue;
            myappSettings.LightboxPadding = "";
            myappSettings.LightboxOpacity = "";
            myappSettings.LightboxTitle = "";
            // This is the only status-label change in this method; no success text is set at the
            // end.
            lblVideoGalleryStatus.Text = "";
            System.Xml.Serialization.XmlSerializer SSXML = new System.Xml.Serialization.XmlSerializer(typeof(SSSettings));
            myappSettings.GalleryID = ddlGallerySelect.SelectedValue.ToString();
            myappSettings.DisplayType = rblDisplaySelect.SelectedValue.ToString();
            myappSettings.SSImageWidth = tbVG3VideoWidth.Text;
            myappSettings.SSImageHeight = tbVG3VideoHeight.Text;
            myappSettings.VGColumns = tbVG3ItemsPerPage.Text;
            myappSettings.VGCSSFile = ddlVG3SelectCSS.SelectedValue.ToString();
            myappSettings.LightboxType = rblLightboxType.SelectedValue;
            myappSettings.ShowTitle = cbVideoGallery3ShowTitle.Checked.ToString();
            myappSettings.VGSkin = ddlVG3SelectTheme.SelectedValue.ToString();
            myappSettings.VGNumOfColumns = tbVG3NumberOfCols.Text;
            myappSettings.ShowDescription = cbVideoGallery3ShowDescription.Checked.ToString();
            myappSettings.ShowMediaTitle = cbVideoGallery3ShowMediaTitle.Checked.ToString();
            myappSettings.ShowMediaDescription = cbVideoGallery3ShowMediaDescription.Checked.ToString();
            myappSettings.InfoButton = cbVideoGallery3ShowMediaDescriptionInVideo.Checked.ToString();
            myappSettings.StartPhoto = cbVideoGallery3UseThumbnailAsStartPhoto.Checked.ToString();
            myappSettings.PlayOnLoad = cbVideoGallery3PlayOnLoad.Checked.ToString();
            myappSettings.InitialVolume = tbVG3InitialVolume.Text;
            myappSettings.AllowFullscren = cbVideoGallery3AllowFullscreen.Checked.ToString();
            myappSettings.RandomizeMedia = cbVideoGallery3RandomizeMedia.Checked.ToString();
            myappSettings.ShowMediaTitleThumbnail = cbVideoGallery3ShowMediaTitleThumbnail.Checked.ToString();
            myappSettings.ShowMediaDescriptionThumbnail = cbVideoGallery3ShowMediaDescriptionThumbnail.Checked.ToString();
            // Paging visibility goes into PagingVisible here, unlike the VideoGalleryPagging
            // property used by Video Gallery 2.
            myappSettings.PagingVisible = cbVideoGallery3ShowPagging.Checked.ToString();
            // The pause value is stored as typed text alongside the auto-slide on/off flag.
            myappSettings.SSAutoSlidePause = tbVG3AutoSlidePause.Text;
            myappSettings.SSAutoSlide = cbVideoGallery3AutoSlide.Checked.ToString();
            myappSettings.MediaSorting = ddlVideoGallery3MediaSort.SelectedValue;
            myappSettings.MediaSortingAscType = rblVideoGallery3MediaSortType.SelectedValue;
            myappSettings.RolesToUpload = "";
            myappSettings.EbnableUserUpload = cbEnableUserUpload.Checked.ToString();
            myappSettings.ShowEnterUrl = cbShowEnterUrl.Checked.ToString();
            myappSettings.UploadResize = cbResizeImages.Checked.ToString();
            myappSettings.UploadResizeHeight = tbImageUploadResizeHeight.Text;
            myappSettings.UploadResizeWidth = tbImageUploadResizeWidth.Text;
            myappSettings.UseFlowPlayer = ddlVG3SelectPlayer.SelectedValue;
            myappSettings.VGShowImages = cbVideoGallery3ShowImages.Checked.ToString();
            myappSettings.SSThumbImageHeight = tbVG3ImageHeight.Text;
            myappSettings.SSThumbImageWidth = tbVG3ImageWidth.Text;
            // ImageCarouselArrows takes the selected arrow style's dropdown value.
            myappSettings.ImageCarouselArrows = ddlVG3Arrows.SelectedValue;
            myappSettings.SocialSharingButtons = cbVideoGallery3ShowSocialSharing.Checked.ToString();
            myappSettings.ShowMediaLink = cbVideoGallery3ShowMediaLink.Checked.ToString();
            myappSettings.OpenSocialSharingonButton = cbVG3SSOpenOnButton.Checked.ToString();
            myappSettings.VideoPlayerLoop = cbFlowLoopVG3.Checked.ToString();
            // As in the other methods, the delete followed by inserts for checked boxes only
            // replaces the module's whole permission set with the grid's current state.
            DataAcess.DeleteUploadSettings(base.ModuleId);
            Label lblGid;
            CheckBox cbView;
            CheckBox cbUpload;
            CheckBox cbApprove;
            CheckBox cbManage;
            CheckBox cbModerate;
            foreach (GridViewRow r in gvUploadRoles.Rows)
            {
                lblGid = ((Label)(r.FindControl("lblGID")));
                if ((lblGid != null))
                {
                    cbView = ((CheckBox)(r.FindControl("cbView")));
                    if (cbView.Checked)
                    {
                        DataAcess.InsertUploadSettings(base.ModuleId, lblGid.Text, "View");
                    }
                    cbUpload = ((CheckBox)(r.FindControl("cbUpload")));
                    if (cbUpload.Checked)
                    {
                        DataAcess.InsertUploadSettings(base.ModuleId, lblGid.Text, "Upload");
                    }
                    cbApprove = ((CheckBox)(r.FindControl("cbApprove")));
                    if (cbApprove.Checked)
                    {
                        DataAcess.InsertUploadSettings(base.ModuleId, lblGid.Text, "Approve");
                    }
                    cbManage = ((CheckBox)(r.FindControl("cbManage")));
                    if (cbManage.Checked)
                    {
                        DataAcess.InsertUploadSettings(base.ModuleId, lblGid.Text, "Manage");
                    }
                    cbModerate = ((CheckBox)(r.FindControl("cbModerate")));
                    if (cbModerate.Checked)
                    {
                        DataAcess.InsertUploadSettings(base.ModuleId, lblGid.Text, "Moderate");
                    }
                    lblGid.Dispose();
                    cbView.Dispose();
                    cbUpload.Dispose();
                    cbApprove.Dispose();
                    cbManage.Dispose();
                    cbModerate.Dispose();
                }
            }
            myappSettings.ApproveMedia = cbApproveMedia.Checked.ToString();
            // Both branches behave like an if/else: "y" with the "&p" default for an empty query
            // string when checked, and "n" otherwise.
            if (cbIntegrateGalleryWithBlog.Checked)
            {
                if (tbQueryString.Text == "")
                {
                    tbQueryString.Text = "&p";
                }
                myappSettings.IntegrateBlog = "y";
            }
            if (cbIntegrateGalleryWithBlog.Checked == false)
            {
                myappSettings.IntegrateBlog = "n";
            }
            myappSettings.QueryString = tbQueryString.Text;
            System.IO.StreamWriter SSSW = null;
            System.IO.Directory.CreateDirectory(Server.MapPath(base.ControlPath + ssFile));
            SSSW = new System.IO.StreamWriter(Server.MapPath(base.ControlPath + ssFile + "/settings.xml"));
            SSXML.Serialize(SSSW, myappSettings);
            SSSW.Close();
            // Thumbnails come from the same video thumbnail builder as Video Gallery 2, fed the
            // settings object just written.
            ThumbnailsManager.CreateVideoGalleryThumbnails(base.PortalSettings, base.ModuleId, myappSettings, base.UserId);
            // The method ends after clearing the portal cache, with no status text set.
            CacheController.ClearGalleryCacheByPortal(base.PortalId);

        }

        /// <summary>
        /// Audio counterpart of the video saves. It uses the template's SelectedValue rather than
        /// its display text, stores audio-specific volume, play-on-load and download-link options,
        /// and builds thumbnails with the audio thumbnail builder.
        /// </summary>
        private void SaveAudioGallery2Settings(string ssFile)
        {
            // The stored label and DisplayControl use the dropdown's SelectedValue, whereas both
            // video methods use SelectedItem.Text.
            DataAcess.InsertUpdateGallerySettings(base.ModuleId, "Audio Gallery 2 Type: " + ddlAudioGallery2TemplateSelect.SelectedValue);
            myappSettings.JpegQuality = tbJpegQuality.Text;
            myappSettings.PortalSharing = ddlPortalSharing.SelectedValue;
            myappSettings.DisplayControl = ddlAudioGallery2TemplateSelect.SelectedValue;
            myappSettings.LightboxPadding = "";
            myappSettings.LightboxOpacity = "";
            myappSettings.LightboxTitle = "";
            lblAudioGalleryStatus.Text = "";
            System.Xml.Serialization.XmlSerializer SSXML = new System.Xml.Serialization.XmlSerializer(typeof(SSSettings));
            myappSettings.GalleryID = ddlGallerySelect.SelectedValue.ToString();
            myappSettings.DisplayType = rblDisplaySelect.SelectedValue.ToString();
            myappSettings.LightboxType = rblLightboxType.SelectedValue;
            // TGCSSFile receives the theme item's display text, not its value. VGColumns takes the
            // number of items, and SSImageWidth takes the player width; no player height is set
            // here.
            myappSettings.TGCSSFile = ddlAG2ThemeSelect.SelectedItem.Text.ToString();
            myappSettings.VGColumns = tbAG2SNumberOfItems.Text;
            myappSettings.SSImageWidth = tbAG2SPlayerWidth.Text;
            myappSettings.AGNumberOfColumns = tbAG2SNumberOfColumns.Text;
            myappSettings.ShowTitle = cbAudioGallery2ShowTitle.Checked.ToString();
            myappSettings.ShowDescription = cbAudioGallery2ShowDescrition.Checked.ToString();
            myappSettings.ShowMediaTitle = cbAudioGallery2ShowMediaTitle.Checked.ToString();
            myappSettings.ShowMediaDescription = cbAudioGallery2ShowMediaDescrition.Checked.ToString();
            // Volume goes into AudioVolume, separate from the InitialVolume property the video
            // methods use.
            myappSettings.AudioVolume = tbAudioGallery2PlayerVolume.Text;
            myappSettings.AudioPlayOnLoad = cbAudioGallery2PlayOnLoad.Checked.ToString();
            myappSettings.RandomizeMedia = cbAudioGallery2RandomizeMedia.Checked.ToString();
            // Thumbnail size is stored in the TGImage properties rather than the SSThumbImage ones
            // used by the video galleries.
            myappSettings.TGImageWidth = tbAG2SThumbWidth.Text;
            myappSettings.TGImageHeight = tbAG2SThumbHeight.Text;
            myappSettings.ShowMediaTitleThumbnail = cbAudioGallery2ShowMediaTitleThumbnail.Checked.ToString();
            myappSettings.ShowMediaDescriptionThumbnail = cbAudioGallery2ShowMediaDescritionThumbnail.Checked.ToString();
            myappSettings.RolesToUpload = "";
            myappSettings.EbnableUserUpload = cbEnableUserUpload.Checked.ToString();
            myappSettings.ShowEnterUrl = cbShowEnterUrl.Checked.ToString();
            myappSettings.UploadResize = cbResizeImages.Checked.ToString();
            myappSettings.UploadResizeHeight = tbImageUploadResizeHeight.Text;
            myappSettings.UploadResizeWidth = tbImageUploadResizeWidth.Text;
            myappSettings.MediaSorting = ddlAudioGallery2MediaSort.SelectedValue;
            myappSettings.MediaSortingAscType = rblAudioGallery2MediaSortType.SelectedValue;
            // ShowDownloadLink is set only by this audio save.
            myappSettings.ShowDownloadLink = cbAudio2ShowDownloadLink.Checked.ToString();
            myappSettings.SocialSharingButtons = cbAudioGallery2ShowSocialSharing.Checked.ToString();
            myappSettings.ShowMediaLink = cbAudioGallery2ShowMediaLink.Checked.ToString();
            myappSettings.OpenSocialSharingonButton = cbAG2SSOpenOnButton.Checked.ToString();
            DataAcess.DeleteUploadSettings(base.ModuleId);
            Label lblGid;
            CheckBox cbView;
            CheckBox cbUpload;
            CheckBox cbApprove;
            CheckBox cbManage;
            CheckBox cbModerate;
            foreach (GridViewRow r in gvUploadRoles.Rows)
            {
                lblGid = ((Label)(r.FindControl("lblGID")));
                if ((lblGid != null))
                {
                    cbView = ((CheckBox)(r.FindControl("cbView")));
                    // Comparing Checked with true gives the same result as reading Checked
                    // directly, as in the video methods.
                    if ((cbView.Checked == true))
                    {
                        DataAcess.InsertUploadSettings(base.ModuleId, lblGid.Text.ToString(), "View");
                    }
                    cbUpload = ((CheckBox)(r.FindControl("cbUpload")));
                    if ((cbUpload.Checked == true))
                    {
                        DataAcess.InsertUploadSettings(base.ModuleId, lblGid.Text.ToString(), "Upload");
                    }
                    cbApprove = ((CheckBox)(r.FindControl("cbApprove")));
                    if ((cbApprove.Checked == true))
                    {
                        DataAcess.InsertUploadSettings(base.ModuleId, lblGid.Text.ToString(), "Approve");
                    }
                    cbManage = ((CheckBox)(r.FindControl("cbManage")));
                    if ((cbManage.Checked == true))
                    {
                        DataAcess.InsertUploadSettings(base.ModuleId, lblGid.Text.ToString(), "Manage");
                    }
                    cbModerate = ((CheckBox)(r.FindControl("cbModerate")));
                    if ((cbModerate.Checked == true))
                    {
                        DataAcess.InsertUploadSettings(base.ModuleId, lblGid.Text, "Moderate");
                    }
                    lblGid.Dispose();
                    cbView.Dispose();
                    cbUpload.Dispose();
                    cbApprove.Dispose();
                    cbManage.Dispose();
                    cbModerate.Dispose();
                }
            }
            myappSettings.ApproveMedia = cbApproveMedia.Checked.ToString();
            // Unlike the video methods, no "&p" default is applied, so an empty query string is
            // saved empty even when integration is on.
            if (cbIntegrateGalleryWithBlog.Checked)
            {
                myappSettings.IntegrateBlog = "y";
            }
            if (cbIntegrateGalleryWithBlog.Checked == false)
            {
                myappSettings.IntegrateBlog = "n";
            }
            myappSettings.QueryString = tbQueryString.Text;
            System.IO.StreamWriter SSSW = null;
            // Creates the folder if missing, then overwrites settings.xml with the serialized
            // settings.
            System.IO.Directory.CreateDirectory(Server.MapPath(base.ControlPath + ssFile));
            SSSW = new System.IO.StreamWriter(Server.MapPath(base.ControlPath + ssFile + "/settings.xml"));
            SSXML.Serialize(SSSW, myappSettings);
            SSSW.Close();
            // The audio variant's own thumbnail builder receives the just-saved settings object.
            ThumbnailsManager.CreateAudioGallery2Thumbnails(base.PortalSettings, base.ModuleId, myappSettings, base.UserId);
            // The success message goes to the Audio Gallery 2 label; lblAudioGalleryStatus was
            // cleared at the start.
            lblAudioGallery2Status.Text = DotNetNuke.Services.Localization.Localization.GetString("SettingsSaved", base.LocalResourceFile);
            lblAudioGallery2Status.CssClass = "NormalRed";
            CacheController.ClearGalleryCacheByPortal(base.PortalId);

        }

    }

}
