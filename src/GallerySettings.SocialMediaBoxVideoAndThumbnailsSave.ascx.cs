/*
 * Copies the gallery settings form into stored settings for three areas: the social media box
 * (with per-role and per-user permissions), the video gallery, and the slideshow-with-thumbnails
 * display. The social media box values go into a fresh SmbSettings object and permission rows
 * through PermissionsDB. The two gallery savers both fill the shared myappSettings object, mostly
 * with strings. Each then rewrites the per-role upload rights in the database and serializes the
 * object to an XML file under the control path. Finally each deletes or rebuilds thumbnails from
 * those settings and clears the portal's gallery cache.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using DotNetNuke.Services.Localization;
using LanraVexskins;


namespace LanraVex.Modules.LanraVexGallery
{
    public partial class GallerySettings : DotNetNuke.Entities.Modules.PortalModuleBase
    {
        /// <summary>
        /// Saves the social media box options first, then upserts one permission row per role in
        /// the role grid, then replaces all user permissions of the module with the rows in the
        /// user grid.
        /// </summary>
        private void SaveSocialMediaBoxAndPermissions()
        {
            // A new object is built on every save. When the details panel is off, the title,
            // description, sharing and network flags are never assigned, so whatever SmbSettings
            // holds by default is what gets stored.
            SmbSettings sett = new SmbSettings();
            sett.ModuleID = ModuleId;
            sett.ShowThumbnails = cbSmbShowThumbnails.Checked;
            sett.showDetailsPanel = cbSocialMediaBoxShowDetails.Checked;
            // Convert.ToInt32 throws FormatException if the selected value is not numeric, for
            // example the empty string returned when no item is selected.
            sett.AvatarProvider = Convert.ToInt32(rblSmbAvatarProvider.SelectedValue);
            if (sett.showDetailsPanel)
            {
                sett.ShowTitle = cbSmbShowTitle.Checked;
                sett.ShowDescription = cbSmbShowDescription.Checked;
                sett.ShowSocialSharing = cbSocialMediaBoxShowSocialSharing.Checked;
                sett.ShowUploaderInfo = cbSmbShowUploaderInfo.Checked;
                sett.ShowEmailLink = cbsmbShowEmailLink.Checked;
                sett.PostCommentToJournal = cbSmbPostCommentToJournal.Checked;
                // The network flags are read only when sharing is on, and sharing itself is read
                // only when the details panel is on, so both checkboxes must be checked for these
                // to be taken from the form.
                if (sett.ShowSocialSharing)
                {
                    sett.ShowFacbook = cbSmbShowFacebook.Checked;
                    sett.ShowTwitter = cbSmbShowTwitter.Checked;
                    sett.ShowGooglePlus = cbSmbShowGooglePlus.Checked;
                    sett.ShowLinkedin = cbSmbShowLinkedIn.Checked;
                    sett.ShowPinterst = cbSmbShowPintrest.Checked;
                }
            }
            // This write happens before any permission work, so an exception in the grid loops
            // below leaves the new box settings stored but the permissions only partly saved.
            SocialMediaBoxController.InsertUpdateSMBSettings(sett);

            //save Roles Settings
            HiddenField RoleID;
            int RID;

            // Roles get no prior delete; each row is an insert-or-update keyed by role and module,
            // so stored rows for roles absent from the grid stay as they were.
            foreach (GridViewRow gvr in gvRolePermisionSettings.Rows)
            {
                // FindControl returns null when the row has no control with this ID; such rows are
                // skipped.
                RoleID = (HiddenField)gvr.FindControl("hfRoleID");
                if (RoleID != null)
                {
                    RID = 0;
                    // A value that does not parse as an integer skips the row rather than saving
                    // role 0.
                    if (int.TryParse(RoleID.Value, out RID))
                    {
                        // Passes the eight checkbox states in a fixed order followed by two
                        // constant false values; every checkbox is assumed to exist in the row,
                        // since a null result would fail on .Checked.
                        PermissionsDB.InsertUpdateRolesPermisionSettings(RID, ModuleId, ((CheckBox)gvr.FindControl("cbView")).Checked, ((CheckBox)gvr.FindControl("cbComment")).Checked, ((CheckBox)gvr.FindControl("cbLike")).Checked, ((CheckBox)gvr.FindControl("cbShareOnJournal")).Checked, ((CheckBox)gvr.FindControl("cbAddToShowcase")).Checked, ((CheckBox)gvr.FindControl("cbRemoveFromShowcase")).Checked, ((CheckBox)gvr.FindControl("cbEnableMediaInEmail")).Checked, ((CheckBox)gvr.FindControl("cbExtraPermission")).Checked, false, false);
                    }
                }
            }


            //save User settings
            PermissionsDB.RemoveAllUserPermisisonsByModule(ModuleId);
            // All user permissions of the module were removed just above, so after this loop only
            // users listed in the grid with a parseable ID have any permissions for it.
            HiddenField UserID;
            int UID = 0;
            foreach (GridViewRow gvr in gvUserPermisionSettings.Rows)
            {
                UserID = (HiddenField)gvr.FindControl("hfUserID");
                if (UserID != null)
                {

                    // TryParse sets UID to 0 on failure, so a value left over from the previous
                    // row is never used.
                    if (int.TryParse(UserID.Value, out UID))
                    {
                        PermissionsDB.InsertUpdateUserPermissions(UID, ModuleId, ((CheckBox)gvr.FindControl("cbView")).Checked, ((CheckBox)gvr.FindControl("cbComment")).Checked, ((CheckBox)gvr.FindControl("cbLike")).Checked, ((CheckBox)gvr.FindControl("cbShareOnJournal")).Checked, ((CheckBox)gvr.FindControl("cbAddToShowcase")).Checked, ((CheckBox)gvr.FindControl("cbRemoveFromShowcase")).Checked, ((CheckBox)gvr.FindControl("cbEnableMediaInEmail")).Checked, ((CheckBox)gvr.FindControl("cbExtraPermission")).Checked, false, false);
                    }
                }
            }
        }

        /// <summary>
        /// Writes the video gallery configuration. SettingsFileName names the XML file, without
        /// extension, under ControlPath.
        /// </summary>
        private void SaveVideoGallerySettings(string SettingsFileName)
        {
            // Records "VideoGallery" as this module's display type in the database, separately
            // from the XML file.
            DataAcess.InsertUpdateGallerySettings(ModuleId, "VideoGallery");

            myappSettings.JpegQuality = tbJpegQuality.Text;
            myappSettings.PortalSharing = ddlPortalSharing.SelectedValue;

            // Lightbox padding, opacity and title are fixed here rather than taken from the form.
            myappSettings.LightboxPadding = "0";
            myappSettings.LightboxOpacity = "0";
            myappSettings.LightboxTitle = "true";
            lblVideoGalleryStatus.Text = "";

            myappSettings.GalleryID = ddlGallerySelect.SelectedValue.ToString();
            myappSettings.DisplayType = rblDisplaySelect.SelectedValue.ToString();

            myappSettings.VGColumns = tbVGItemsPerPage.Text;
            myappSettings.VGCSSFile = ddlVGSelectCSS.SelectedValue.ToString();
            myappSettings.LightboxType = rblLightboxType.SelectedValue;
            // bool.ToString stores checkbox states as "True" or "False" strings in the settings
            // object.
            myappSettings.ShowTitle = cbVideoGalleryShowTitle.Checked.ToString();
            myappSettings.VGSkin = ddlVGSelectTheme.SelectedValue.ToString();
            myappSettings.VGNumOfColumns = tbVGNumberOfCols.Text;
            myappSettings.ShowDescription = cbVideoGalleryShowDescription.Checked.ToString();
            myappSettings.ShowMediaTitle = cbVideoGalleryShowMediaTitle.Checked.ToString();
            myappSettings.ShowMediaDescription = cbVideoGalleryShowMediaDescription.Checked.ToString();
            myappSettings.InfoButton = cbVideoGalleryShowMediaDescriptionInVideo.Checked.ToString();
            myappSettings.StartPhoto = cbVideoGalleryUseThumbnailAsStartPhoto.Checked.ToString();
            myappSettings.PlayOnLoad = cbVideoGalleryPlayOnLoad.Checked.ToString();
            myappSettings.InitialVolume = tbVGInitialVolume.Text;
            myappSettings.AllowFullscren = cbVideoGalleryAllowFullscreen.Checked.ToString();
            myappSettings.RandomizeMedia = cbVideoGalleryRandomizeMedia.Checked.ToString();
            myappSettings.UseFlowPlayer = ddlSelectVideoPlayer.SelectedValue;
            myappSettings.MediaSorting = ddlVideoGalleryMediaSort.SelectedValue;
            myappSettings.MediaSortingAscType = rblVideoGalleryMediaSortType.SelectedValue;
            myappSettings.VideoGalleryPagging = cbVideoGalleryShowPaging.Checked.ToString();

            // Left empty in the XML; upload rights per role are written to the database in the
            // loop below instead.
            myappSettings.RolesToUpload = "";

            myappSettings.EbnableUserUpload = cbEnableUserUpload.Checked.ToString();
            myappSettings.ShowEnterUrl = cbShowEnterUrl.Checked.ToString();
            myappSettings.UploadResize = cbResizeImages.Checked.ToString();
            myappSettings.UploadResizeHeight = tbImageUploadResizeHeight.Text;
            myappSettings.UploadResizeWidth = tbImageUploadResizeWidth.Text;


            myappSettings.SocialSharingButtons = cbVideoGalleryShowSocialSharing.Checked.ToString();
            myappSettings.ShowMediaLink = cbVideoGalleryShowMediaLink.Checked.ToString();
            myappSettings.OpenSocialSharingonButton = cbVGSSOpenOnButton.Checked.ToString();

            myappSettings.VideoPlayerLoop = cbFlowPlayerLoop.Checked.ToString();


            //Save Roles
            DataAcess.DeleteUploadSettings(ModuleId);
            // Upload settings are deleted and rebuilt, one row per role for each checked type. For
            // example, a role with MP4 and Upload checked gives two rows, "mp4" and "Upload".
            foreach (GridViewRow gvr in gvUploadRoles.Rows)
            {
                Label RoleName = (Label)gvr.FindControl("lblRolesName");
                if (RoleName != null)
                {
                    // Unlike the role label, the checkboxes are not null-checked, so every row
                    // with a label must also contain all five checkboxes.
                    CheckBox cbMP4 = (CheckBox)gvr.FindControl("cbMP4");
                    if (cbMP4.Checked)
                    {
                        DataAcess.InsertUploadSettings(ModuleId, RoleName.Text, "mp4");
                    }
                    CheckBox cbFLF = (CheckBox)gvr.FindControl("cbFLV");
                    if (cbFLF.Checked)
                    {
                        DataAcess.InsertUploadSettings(ModuleId, RoleName.Text, "flv");
                    }
                    CheckBox cbSWF = (CheckBox)gvr.FindControl("cbSWF");
                    if (cbSWF.Checked)
                    {
                        DataAcess.InsertUploadSettings(ModuleId, RoleName.Text, "swf");
                    }
                    CheckBox cbMP3 = (CheckBox)gvr.FindControl("cbMP3");
                    if (cbMP3.Checked)
                    {
                        DataAcess.InsertUploadSettings(ModuleId, RoleName.Text, "mp3");
                    }
                    CheckBox cbUpload = (CheckBox)gvr.FindControl("cbUpload");
                    if (cbUpload.Checked)
                    {
                        DataAcess.InsertUploadSettings(ModuleId, RoleName.Text, "Upload");
                    }
                    RoleName.Dispose();
                    cbMP4.Dispose();
                    cbFLF.Dispose();
                    cbSWF.Dispose();
                    cbMP3.Dispose();
                    cbUpload.Dispose();
                }
            }



            myappSettings.ApproveMedia = cbApproveMedia.Checked.ToString();

            // With blog integration on and an empty query string, "guid" is used and written back
            // into the textbox, so the form also shows it after the postback.
            if (cbIntegrateGalleryWithBlog.Checked)
            {
                if (tbQueryString.Text == "")
                {
                    tbQueryString.Text = "guid";
                }
                myappSettings.IntegrateBlog = "1";
            }

            if (!cbIntegrateGalleryWithBlog.Checked)
            {
                myappSettings.IntegrateBlog = "0";
            }

            // The query string is saved whether or not blog integration is on.
            myappSettings.QueryString = tbQueryString.Text;

            // The object is serialized as SSSettings, so the XML shape follows that type's public
            // members.
            System.Xml.Serialization.XmlSerializer writer = new System.Xml.Serialization.XmlSerializer(typeof(SSSettings));
            System.IO.StreamWriter file = null;
            // The path resolves, for example, "Settings5" to ControlPath + "Settings5.xml" on
            // disk; StreamWriter replaces any existing file content.
            file = new System.IO.StreamWriter(Server.MapPath(ControlPath + SettingsFileName + ".xml"));
            writer.Serialize(file, myappSettings);
            file.Close();

            //Delete old Thumbnails

            DataAcess.DeleteThumbsData(ModuleId);

            // Uses the GalleryID just taken from the gallery dropdown, so thumbnails of the newly
            // selected gallery are the ones removed.
            ThumbnailsManager.DeletePreviousThumbnails(PortalSettings.HomeDirectoryMapPath.ToString(), ModuleId, myappSettings.GalleryID, PortalSettings, UserId);


            // Cache clearing comes last, after the XML and thumbnail data are updated, so later
            // reads rebuild from the new state.
            CacheController.ClearGalleryCacheByPortal(base.PortalId);
        }


        /// <summary>
        /// Writes the slideshow-with-thumbnails configuration to the XML file named by
        /// SettingsFileName, then builds the slideshow and its thumbnails from it.
        /// </summary>
        private void SaveSlideShowThumbnailsSettings(string SettingsFileName)
        {
            // The stored display type joins the template's visible text, not its value. For
            // example, "Default" gives "SlideShowThumbnailsDefault". A dropdown with no selection
            // makes SelectedItem null and this line throws.
            DataAcess.InsertUpdateGallerySettings(ModuleId, "SlideShowThumbnails" + ddlSSThumbnailsTemplateSelect.SelectedItem.Text);

            myappSettings.JpegQuality = tbJpegQuality.Text;
            myappSettings.DisplayControl = ddlSSThumbnailsTemplateSelect.SelectedItem.Text;
            myappSettings.PortalSharing = ddlPortalSharing.SelectedValue;

            myappSettings.LightboxPadding = "0";
            myappSettings.LightboxOpacity = "0";
            myappSettings.LightboxTitle = "true";
            lblSlideShowThumbnailsStatus.Text = "";

            // With the filmstrip off, the position control is forced to "top" before it is read
            // further down, so the saved ThumbnailPosition is "top" and the form shows that value
            // afterwards.
            if (cbSlideShowThumbnailsFilmStrip.Checked == false)
            {
                rblSlideShowThumbnailsThumbnailPosition.SelectedValue = "top";
            }



            // Lightbox slideshow mode is always stored as "1" for this display.
            myappSettings.LightBoxSlideShow = "1";

            myappSettings.GalleryID = ddlGallerySelect.SelectedValue.ToString();
            myappSettings.DisplayType = rblDisplaySelect.SelectedValue.ToString();


            myappSettings.SSImageHeight = tbSSTHHeight.Text;
            myappSettings.SSImageWidth = tbSSTBWidth.Text;
            myappSettings.SSThumbImageHeight = tbSSTHumbHeight.Text;
            myappSettings.SSThumbImageWidth = tbSSTHumbwidth.Text;

            myappSettings.LightboxType = rblLightboxType.SelectedValue;


            myappSettings.OverlayPosition = rblSlideShowThumbnailsOverlayPosition.SelectedValue.ToString();
            myappSettings.OverlaySize = tbSSTBOverlaySize.Text;
            // Opacity is entered as a percentage and stored as a fraction. For example, "75"
            // becomes 0.75 and is saved as "0.75". Parsing and formatting follow the current
            // culture, and non-numeric text throws FormatException.
            myappSettings.OverlayOpacity = ((Convert.ToDecimal(tbSSTBOveryOpacity.Text)) / 100).ToString();
            myappSettings.OverlayTextColor = tbSSTBOverlayTextColor.Text;
            myappSettings.ThumbnailPosition = rblSlideShowThumbnailsThumbnailPosition.SelectedValue.ToString();
            myappSettings.TransitionInterval = tbSSTBTransition.Text;
            myappSettings.ShowPanel = cbSlideShowThumbnailsMainPanel.Checked.ToString();
            myappSettings.FilmStrip = cbSlideShowThumbnailsFilmStrip.Checked.ToString();
            myappSettings.FilmStripSize = tbSSTNFilmStripSize.Text;
            myappSettings.ShowTitle = cbSlideShowThumbnailsShowTitle.Checked.ToString();
            myappSettings.ShowDescription = cbSlideShowThumbnailsShowDescription.Checked.ToString();
            myappSettings.ShowMediaTitle = cbSlideShowThumbnailsShowMediaTitle.Checked.ToString();
            myappSettings.ShowMediaDescription = cbSlideShowThumbnailsShowMediaDescription.Checked.ToString();
            myappSettings.OverlayColor = tbSSTBOverlayColor.Text;
            myappSettings.TransitionSpeed = tbSSTBTransitionSpeed.Text;
            // BorderSize receives the checkbox state string, not a size.
            myappSettings.BorderSize = cbSlideShowThumbnailsDisplayBorder.Checked.ToString();
            myappSettings.BorderColor = tbSSTBBorderColor.Text;
            myappSettings.LightboxDescription = cbSlideShowThumbnailsShowLightBoxDescription.Checked.ToString();
            myappSettings.SSTNProportionally = cbSlideShowThumbnailsProportionalImages.Checked.ToString();
            myappSettings.OpenMediaUrl = cbSlideShowThumbnailsOpenMediaUrl.Checked.ToString();
            myappSettings.NewWindow = cbSSTNOpenMediaUrlNewWindow.Checked.ToString();
            myappSettings.FlashGalTheme = cbSlideShowThumbnailsTransparentThumbnails.Checked.ToString();
            myappSettings.RandomizeMedia = cbSlideShowThumbnailsRandomizeMedia.Checked.ToString();

            myappSettings.EnableWebpImages = cbSSTHEnableWebpImages.Checked.ToString();
            myappSettings.WebpImageQuality = tbSSTHWebpImageQuality.Text;

            // Cleared as in the video gallery save; per-role upload rights go to the database
            // below.
            myappSettings.RolesToUpload = "";

            myappSettings.EbnableUserUpload = cbEnableUserUpload.Checked.ToString();
            myappSettings.ShowEnterUrl = cbShowEnterUrl.Checked.ToString();
            myappSettings.UploadResize = cbResizeImages.Checked.ToString();
            myappSettings.UploadResizeHeight = tbImageUploadResizeHeight.Text;
            myappSettings.UploadResizeWidth = tbImageUploadResizeWidth.Text;

            myappSettings.MediaSorting = ddlSSTNMediaSort.SelectedValue;
            myappSettings.MediaSortingAscType = rblSSTNMediaSort.SelectedValue;

            myappSettings.TooltipPosition = ddlSlideShowTNTooltipPosition.SelectedValue;
            myappSettings.TargetPosition = ddlSlideShowTNTargetPosition.SelectedValue;
            myappSettings.ShowEffect = ddlSlideShowTNShoweffect.SelectedValue;
            myappSettings.ShowEffectDuration = tbSlideShowTNTooltipShowDuration.Text;
            myappSettings.HideEffect = ddlSlideShowTNHideEffect.SelectedValue;
            myappSettings.HideEffectDuration = tbSlideShowTNTooltipHideDuration.Text;
            myappSettings.TooltipBorder = tbSlideShowTNTooltipBorder.Text;
            myappSettings.TooltipRadius = tbSlideShowTNTooltipCornerRadius.Text;
            myappSettings.TooltipTheme = ddlSlideShowTNTooltipTheme.SelectedValue;
            myappSettings.ShowToolTips = cbSSTNShowToolTips.Checked.ToString();

            myappSettings.LightboxShowPrint = cbShowPrintButton.Checked.ToString();
            myappSettings.LightboxShowEmail = cbShowEmailButton.Checked.ToString();
            myappSettings.LightboxSocialSharing = cbEnableSocialSharing.Checked.ToString();
            myappSettings.SSTNFimStripBackColor = tbSSTBFilmstripBackColor.Text;
            myappSettings.SSTNMainPanelBackColor = tbSSTBMainPAnelBackColor.Text;

            myappSettings.LightboxShowPrint = cbShowPrintButton.Checked.ToString();
            myappSettings.LightboxShowEmail = cbShowEmailButton.Checked.ToString();
            myappSettings.LightboxSocialSharing = cbEnableSocialSharing.Checked.ToString();

            //Save Roles
            DataAcess.DeleteUploadSettings(ModuleId);
            // Same delete-and-rebuild of per-role upload types as the video gallery save, with the
            // same requirement that all five checkboxes exist in each labelled row.
            foreach (GridViewRow gvr in gvUploadRoles.Rows)
            {
                Label RoleName = (Label)gvr.FindControl("lblRolesName");
                if (RoleName != null)
                {
                    CheckBox cbMP4 = (CheckBox)gvr.FindControl("cbMP4");
                    if (cbMP4.Checked)
                    {
                        DataAcess.InsertUploadSettings(ModuleId, RoleName.Text, "mp4");
                    }
                    CheckBox cbFLF = (CheckBox)gvr.FindControl("cbFLV");
                    if (cbFLF.Checked)
                    {
                        DataAcess.InsertUploadSettings(ModuleId, RoleName.Text, "flv");
                    }
                    CheckBox cbSWF = (CheckBox)gvr.FindControl("cbSWF");
                    if (cbSWF.Checked)
                    {
                        DataAcess.InsertUploadSettings(ModuleId, RoleName.Text, "swf");
                    }
                    CheckBox cbMP3 = (CheckBox)gvr.FindControl("cbMP3");
                    if (cbMP3.Checked)
                    {
                        DataAcess.InsertUploadSettings(ModuleId, RoleName.Text, "mp3");
                    }
                    CheckBox cbUpload = (CheckBox)gvr.FindControl("cbUpload");
                    if (cbUpload.Checked)
                    {
                        DataAcess.InsertUploadSettings(ModuleId, RoleName.Text, "Upload");
                    }
                    RoleName.Dispose();
                    cbMP4.Dispose();
                    cbFLF.Dispose();
                    cbSWF.Dispose();
                    cbMP3.Dispose();
                    cbUpload.Dispose();
                }
            }

            myappSettings.ApproveMedia = cbApproveMedia.Checked.ToString();

            // Same blog integration rule as the video gallery: "guid" is the fallback query
            // string, and IntegrateBlog is "1" or "0".
            if (cbIntegrateGalleryWithBlog.Checked)
            {
                if (tbQueryString.Text == "")
                {
                    tbQueryString.Text = "guid";
                }
                myappSettings.IntegrateBlog = "1";
            }
            else
            {
                myappSettings.IntegrateBlog = "0"; 
            
            }

            myappSettings.QueryString = tbQueryString.Text;

            System.Xml.Serialization.XmlSerializer writer = new System.Xml.Serialization.XmlSerializer(typeof(SSSettings));
            System.IO.StreamWriter file = null;

            // Overwrites ControlPath + SettingsFileName + ".xml" before the slideshow is built, so
            // the file and the generated thumbnails come from the same myappSettings values.
            file = new System.IO.StreamWriter(Server.MapPath(ControlPath + SettingsFileName + ".xml"));
            writer.Serialize(file, myappSettings);
            file.Close();

            //Create SlideShow & Thumbs
            ThumbnailsManager.CreateSlideShowWithThumbnails(PortalSettings, ModuleId, myappSettings, Convert.ToInt32(UserId));

            // Runs after the slideshow and thumbnails have been created from the saved settings,
            // so cached gallery output for the portal is rebuilt with them.
            CacheController.ClearGalleryCacheByPortal(base.PortalId);

        }
    }
}
