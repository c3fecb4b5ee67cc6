/*
 * Saves the settings form of the gallery module for three display templates (a second thumbnail
 * slideshow, a vertical carousel and a third thumbnail slideshow). Each routine records the chosen
 * template with DataAcess and copies form values into the shared myappSettings object. It then
 * rebuilds the per-role upload permissions and serializes myappSettings to an XML file. Last, it
 * generates thumbnails through ThumbnailsManager and clears the portal's gallery cache. Fields a
 * routine does not assign keep whatever myappSettings already held, so the saved file can carry
 * values from earlier state as well as from this form.
 */
namespace LanraVex.Modules.LanraVexGallery
{
    using System;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Xml.Serialization;
    using System.Resources;
    using LanraVex.Modules.LanraVexGallery.FileManager;

    using DotNetNuke.Entities.Modules;
    using DotNetNuke.Services.Exceptions;

    public partial class GallerySettings : PortalModuleBase
    {
        /// <summary>
        /// Saves the second thumbnail slideshow template; fullFilePath becomes the XML file name
        /// under ControlPath, with ".xml" appended.
        /// </summary>
        private void SaveSlideShowThumbnailsSettings2(string fullFilePath)
        {

            // The stored value is a fixed template marker with the selected template's text
            // appended, e.g. selecting "Default" stores
            // "{TemplateName:'SlideShowThumbnails2/SlideShowThumbnails2.ascx'}Default".
            DataAcess.InsertUpdateGallerySettings(ModuleId, "{TemplateName:'SlideShowThumbnails2/SlideShowThumbnails2.ascx'}" + ddlSSThumbnails2TemplateSelect.SelectedItem.Text);

            myappSettings.JpegQuality = tbJpegQuality.Text;
            myappSettings.DisplayControl = ddlSSThumbnails2TemplateSelect.SelectedItem.Text;
            myappSettings.PortalSharing = ddlPortalSharing.SelectedValue;
            // For this template the lightbox padding, opacity and title are fixed values, not read
            // from the form, and the lightbox slideshow is always switched on below.
            myappSettings.LightboxPadding = "0";
            myappSettings.LightboxOpacity = "0";
            myappSettings.LightboxTitle = "False";

            lblSlideShowThumbnailsStatus.Text = "";
            myappSettings.LightBoxSlideShow = "True";
            myappSettings.GalleryID = ddlGallerySelect.SelectedValue.ToString();
            myappSettings.DisplayType = rblDisplaySelect.SelectedValue.ToString();
            myappSettings.SSImageHeight = tbSSTH2Height.Text;
            // Width, height and thumbnail sizes are copied as raw text box strings; no numeric
            // check happens here, so whatever was typed is serialized as it stands.
            myappSettings.SSImageWidth = tbSSTB2Width.Text;
            myappSettings.SSThumbImageHeight = tbSS2THumbHeight.Text;
            myappSettings.SSThumbImageWidth = tbSS2THumbwidth.Text;
            myappSettings.LightboxType = rblLightboxType.SelectedValue;
            myappSettings.ThumbnailPosition = rblSlideShowThumbnails2ThumbnailPosition.SelectedValue.ToString();
            myappSettings.TransitionInterval = tbSSTB2Transition.Text;
            myappSettings.FilmStripSize = tbSSTN2FilmStripSize.Text;
            // Boolean options are stored as bool.ToString(), i.e. "True" or "False", matching the
            // string literals assigned elsewhere in this method.
            myappSettings.ShowTitle = cbSlideShowThumbnails2ShowTitle.Checked.ToString();
            myappSettings.ShowDescription = cbSlideShowThumbnails2ShowDescription.Checked.ToString();
            myappSettings.ShowMediaTitle = cbSlideShowThumbnails2ShowMediaTitle.Checked.ToString();
            myappSettings.ShowMediaDescription = cbSlideShowThumbnails2ShowMediaDescription.Checked.ToString();
            myappSettings.TransitionSpeed = tbSSTB2TransitionSpeed.Text;
            myappSettings.SSTNProportionally = cbSlideShowThumbnails2ProportionalImages.Checked.ToString();
            myappSettings.SSCSSFile = ddlSSTN2ThemeSelect.SelectedItem.Text;
            myappSettings.RandomizeMedia = cbSlideShowThumbnails2RandomizeMedia.Checked.ToString();
            myappSettings.MediaSorting = ddlSSTN2MediaSort.SelectedValue;
            myappSettings.MediaSortingAscType = rblSSTN2MediaSortType.SelectedValue;

            // RolesToUpload is blanked; per-role upload rights are written through DataAcess in
            // the loop below, not into the XML.
            myappSettings.RolesToUpload = "";
            myappSettings.EbnableUserUpload = cbEnableUserUpload.Checked.ToString();
            myappSettings.ShowEnterUrl = cbShowEnterUrl.Checked.ToString();
            myappSettings.UploadResize = cbResizeImages.Checked.ToString();
            myappSettings.UploadResizeHeight = tbImageUploadResizeHeight.Text;
            myappSettings.UploadResizeWidth = tbImageUploadResizeWidth.Text;

            // odstranim povolene role uploadu
            DataAcess.DeleteUploadSettings(ModuleId);
            // Each grid row gives one insert per checked permission, coded "1" to "5" in the order
            // add media, add media from text, delete, edit media, edit gallery. For example, a
            // role with add media and edit media checked yields two rows, with codes "1" and "4".
            foreach (GridViewRow gvr in gvUploadRoles.Rows)
            {
                Label lblRoleIds = (Label)gvr.FindControl("lblRoleId");
                // Rows without a lblRoleId label are skipped entirely, so none of their checkboxes
                // are read.
                if (lblRoleIds != null)
                {
                    CheckBox cbAddMedia = (CheckBox)gvr.FindControl("cbAddMedia");
                    if (cbAddMedia.Checked) { DataAcess.InsertUploadSettings(ModuleId, lblRoleIds.Text, "1"); }

                    CheckBox cbAddMediaFromText = (CheckBox)gvr.FindControl("cbAddMediaFromText");
                    if (cbAddMediaFromText.Checked) { DataAcess.InsertUploadSettings(ModuleId, lblRoleIds.Text, "2"); }

                    CheckBox cbDeleteMedia = (CheckBox)gvr.FindControl("cbDeleteMedia");
                    if (cbDeleteMedia.Checked) { DataAcess.InsertUploadSettings(ModuleId, lblRoleIds.Text, "3"); }

                    CheckBox cbEditMedia = (CheckBox)gvr.FindControl("cbEditMedia");
                    if (cbEditMedia.Checked) { DataAcess.InsertUploadSettings(ModuleId, lblRoleIds.Text, "4"); }
                    CheckBox cbEditGallery = (CheckBox)gvr.FindControl("cbEditGallery");
                    if (cbEditGallery.Checked) { DataAcess.InsertUploadSettings(ModuleId, lblRoleIds.Text, "5"); }

                    lblRoleIds.Dispose();
                    cbAddMedia.Dispose();
                    cbAddMediaFromText.Dispose();
                    cbDeleteMedia.Dispose();
                    cbEditMedia.Dispose();
                    cbEditGallery.Dispose();
                }
            }

            //Approve Media
            myappSettings.ApproveMedia = cbApproveMedia.Checked.ToString();

            // Random.Next's upper bound is exclusive, so the stored number lies between 10000 and
            // 99998; a new value is written on every save.
            Random r = new Random();
            int nr = r.Next(10000, 99999);
            myappSettings.GallerificRandom = nr.ToString();

            // When blog integration is on and the query string box is empty, the box is filled
            // with the localized "Error.Label" text, and that text is what gets saved as
            // QueryString below.
            if (cbIntegrateGalleryWithBlog.Checked)
            {
                if (tbQueryString.Text == "") { tbQueryString.Text = GetLocalizedString("Error.Label"); }
                myappSettings.IntegrateBlog = "1";
            }
            else
            {
                myappSettings.IntegrateBlog = "0";
            }

            // QueryString is saved whether or not blog integration is enabled.
            myappSettings.QueryString = tbQueryString.Text;

            // The serializer is built for SSSettings, so myappSettings is written using that
            // type's XML shape.
            XmlSerializer serializer = new XmlSerializer(typeof(SSSettings));
            // The path is mapped from ControlPath plus fullFilePath plus ".xml", and the
            // StreamWriter replaces any existing file at that path with the new settings.
            using (System.IO.StreamWriter writer = new System.IO.StreamWriter(Server.MapPath(ControlPath + fullFilePath + ".xml")))
            {
                serializer.Serialize(writer, myappSettings);
                writer.Close();

                // Thumbnails are generated from the same myappSettings object just serialized, so
                // they follow the sizes saved in this call.
                ThumbnailsManager.CreateSlideShow2Thumbnails(PortalSettings, ModuleId, myappSettings, UserId);

                // clear cache
                CacheController.ClearGalleryCacheByPortal(PortalId);
            }
        }

        /// <summary>
        /// Saves the vertical carousel template. It follows the same sequence as the slideshow save
        /// but reads carousel-specific controls, adds video, tooltip and lightbox button options,
        /// and creates carousel thumbnails.
        /// </summary>
        private void SaveVerticalCarouselSettings(string fullFilePath)
        {

            // Same template-record format as the other saves: a fixed carousel template marker
            // followed by the selected template's text.
            DataAcess.InsertUpdateGallerySettings(ModuleId, "{TemplateName:'VerticalCarousel/Verticalcarousel.ascx'}" + ddlVerticalTemplateSelect.SelectedItem.Text);
            
            myappSettings.JpegQuality = tbJpegQuality.Text;
            myappSettings.PortalSharing = ddlPortalSharing.SelectedValue;
            myappSettings.DisplayControl = ddlVerticalTemplateSelect.SelectedItem.Text;
            myappSettings.LightboxOpacity ="0";
            myappSettings.LightboxPadding = "0";

            // Unlike the slideshow save, the lightbox title here comes from a checkbox; padding
            // and opacity are still forced to "0".
            myappSettings.LightboxTitle = cbVerticalCarouselShowLightboxTitle.Checked.ToString();
            lblVerticalCarouselSstatus.Text = "";
            // The serializer is created early but only used when the file is written at the end of
            // the method.
            XmlSerializer serializer = new XmlSerializer(typeof(SSSettings));
            myappSettings.GalleryID = ddlGallerySelect.SelectedValue.ToString();
            myappSettings.DisplayType = rblDisplaySelect.SelectedValue.ToString();
            myappSettings.SSImageHeight = tbVerticalCaruselMaxImageHeight.Text;
            myappSettings.SSImageWidth = tbVerticalCarouselMaxImageWidth.Text;
            myappSettings.LightboxType = rblLightboxType.SelectedValue;

            myappSettings.SSCSSFile = ddlVerticalThemeSelect.SelectedItem.Text.ToString();
            myappSettings.SliderEffect = ddlVerticalCarouselScrollingDirection.SelectedValue.ToString();
            myappSettings.ShowMediaTitle = cbVerticalCarouselShowMediaTitle.Checked.ToString();
            myappSettings.ShowMediaDescription = cbVerticalCarouselShowMediaDescription.Checked.ToString();
            myappSettings.LightboxDescription = cbVerticalCarouselShowLightboxDescription.Checked.ToString();
            myappSettings.OpenMediaUrl = cbVerticalCarouselOpenMediaUrl.Checked.ToString();
            myappSettings.NewWindow = cbVerticalCarouselOpenMediaUrlNewWindow.Checked.ToString();
            myappSettings.SSAutoSlidePause = tbVerticalCarouselAutoSlidePause.Text;
            // SliderTransition carries the number-of-images text box and SSAutoStartRandom the
            // images-per-slide text box, so anything reading the XML must look for those values
            // under these field names.
            myappSettings.SliderTransition = tbVerticalCarouselNumberOfImages.Text;
            myappSettings.SSAutoStartRandom = tbVerticalCarouselNumberOfImagesSlide.Text;
            myappSettings.RandomizeMedia = cbVerticalCarouselRandomizeMedia.Checked.ToString();
            myappSettings.RolesToUpload = "";

            myappSettings.EbnableUserUpload = cbEnableUserUpload.Checked.ToString();
            myappSettings.ShowEnterUrl = cbShowEnterUrl.Checked.ToString();
            myappSettings.UploadResize = cbResizeImages.Checked.ToString();
            myappSettings.UploadResizeHeight = tbImageUploadResizeHeight.Text;
            myappSettings.UploadResizeWidth = tbImageUploadResizeWidth.Text;


            myappSettings.MediaSorting = ddlVerticalCarouselMediaSort.SelectedValue;
            myappSettings.MediaSortingAscType = rblVerticalCarouselMediasortType.SelectedValue;

            // Video and audio player options; UseFlowPlayer takes the selected value of the player
            // selection list, not a checkbox state.
            myappSettings.AllowFullscren = cbVeticalCarouselVPAllowFullscreen.Checked.ToString();
            myappSettings.VGSkin = ddlVerticalCarouselVPTheme.SelectedValue;
            myappSettings.PlayOnLoad = cbVerticalCarouselAPPlayONLoad.Checked.ToString();
            myappSettings.FlashGalTheme = cbVeticalCarouselVPPlayQtInFlash.Checked.ToString();
            myappSettings.InfoButton = cbVeticalCarouselVPShowDescription.Checked.ToString();

            myappSettings.AudioPlayOnLoad = cbVerticalCarouselAPPlayONLoad.Checked.ToString();
            myappSettings.UseFlowPlayer = ddlVerticalCarouselVPSelection.SelectedValue;

                // tooltips

            myappSettings.TooltipPosition = ddlVerticalCarouselTooltipPosition.SelectedValue;
            // Tooltip settings store list selections and raw duration, border and radius text as
            // typed, with no range checks.
            myappSettings.TargetPosition = ddlVerticalCarouselTargetPosition.SelectedValue;
            myappSettings.ShowEffect = ddlVerticalCarouselShoweffect.SelectedValue;
            myappSettings.ShowEffectDuration = tbVerticalCarouselTooltipShowDuration.Text;
            myappSettings.HideEffect = ddlVerticalCarouselHideEffect.SelectedValue;
            myappSettings.HideEffectDuration = tbVerticalCarouselTooltipHideDuration.Text;
            myappSettings.TooltipBorder = tbVerticalCarouselTooltipBorder.Text;
            myappSettings.TooltipRadius = tbVerticalCarouselTooltipCornerRadius.Text;
            myappSettings.TooltipTheme = ddlVerticalCarouselTooltipTheme.SelectedValue;
            myappSettings.ShowToolTips = cbVerticalCarouselShowToolTips.Checked.ToString();
                // lightbox
            myappSettings.LightboxShowPrint = cbShowPrintButton.Checked.ToString();
            // Print, email and social-sharing lightbox buttons read shared form checkboxes, not
            // carousel-specific ones.
            myappSettings.LightboxShowEmail = cbShowEmailButton.Checked.ToString();
                //Social Sharing
            myappSettings.LightboxSocialSharing = cbEnableSocialSharing.Checked.ToString();
            // odstranim povolene role uploadu
            DataAcess.DeleteUploadSettings(ModuleId);
            // Same permission rebuild as in the slideshow save: delete all rows for the module
            // first, then insert one row per role per checked permission code "1" to "5".
            foreach (GridViewRow gvr in gvUploadRoles.Rows)
            {
                Label lblRoleIds = (Label)gvr.FindControl("lblRoleId");
                if (lblRoleIds != null)
                {
                    CheckBox cbAddMedia = (CheckBox)gvr.FindControl("cbAddMedia");
                    if (cbAddMedia.Checked) { DataAcess.InsertUploadSettings(ModuleId, lblRoleIds.Text, "1"); }

                    CheckBox cbAddMediaFromText = (CheckBox)gvr.FindControl("cbAddMediaFromText");
                    if (cbAddMediaFromText.Checked) { DataAcess.InsertUploadSettings(ModuleId, lblRoleIds.Text, "2"); }

                    CheckBox cbDeleteMedia = (CheckBox)gvr.FindControl("cbDeleteMedia");
                    if (cbDeleteMedia.Checked) { DataAcess.InsertUploadSettings(ModuleId, lblRoleIds.Text, "3"); }

                    CheckBox cbEditMedia = (CheckBox)gvr.FindControl("cbEditMedia");
                    if (cbEditMedia.Checked) { DataAcess.InsertUploadSettings(ModuleId, lblRoleIds.Text, "4"); }
                    CheckBox cbEditGallery = (CheckBox)gvr.FindControl("cbEditGallery");
                    if (cbEditGallery.Checked) { DataAcess.InsertUploadSettings(ModuleId, lblRoleIds.Text, "5"); }

                    lblRoleIds.Dispose();
                    cbAddMedia.Dispose();
                    cbAddMediaFromText.Dispose();
                    cbDeleteMedia.Dispose();
                    cbEditMedia.Dispose();
                    cbEditGallery.Dispose();
                }
            }

            // This save does not set GallerificRandom, so the XML keeps whatever value
            // myappSettings already held for it.
            myappSettings.ApproveMedia = cbApproveMedia.Checked.ToString();

            // Same blog integration rule as the slideshow save: an empty query string is replaced
            // by the localized "Error.Label" text before saving.
            if (cbIntegrateGalleryWithBlog.Checked)
            {
                if (tbQueryString.Text == "") { tbQueryString.Text = GetLocalizedString("Error.Label"); }
                myappSettings.IntegrateBlog = "1";
            }
            else
            {
                myappSettings.IntegrateBlog = "0";
            }

            myappSettings.QueryString = tbQueryString.Text;

            // The file is written to the same ControlPath-based location as in the other saves,
            // replacing any previous file with that name.
            using (System.IO.StreamWriter writer = new System.IO.StreamWriter(Server.MapPath(ControlPath + fullFilePath + ".xml")))
            {
                serializer.Serialize(writer, myappSettings);
                writer.Close();

                // Carousel thumbnails are built from the settings just serialized; the portal
                // cache is cleared only after the file and thumbnails are in place.
                ThumbnailsManager.CreateCarouselThumbnails(PortalSettings, ModuleId, myappSettings, UserId);

                // clear cache
                CacheController.ClearGalleryCacheByPortal(PortalId);
            }
          }


        /// <summary>
        /// Saves the third thumbnail slideshow template. Besides the common fields, it stores
        /// responsive layout, WebP and auto-slide options, and it may zero image sizes after the
        /// file is written but before thumbnails are made.
        /// </summary>
        private void SaveSlideshowWithThumbnails3Settings(string fullFilePath)
        {

            DataAcess.InsertUpdateGallerySettings(ModuleId, "{TemplateName:'SlideshowWithThumbnails3/SlideshowWithThumbnails3.ascx'}" + ddlSlideshowWithThumbnails3TemplateSelect.SelectedItem.Text);
            
            myappSettings.JpegQuality = tbJpegQuality.Text;
            myappSettings.DisplayControl = ddlSlideshowWithThumbnails3TemplateSelect.SelectedItem.Text;
            myappSettings.PortalSharing = ddlPortalSharing.SelectedValue;
            // The lightbox slideshow and overlay gallery are always switched on here, and the
            // lightbox slideshow interval comes from the shared duration text box.
            myappSettings.LightBoxSlideShow = "True";
            myappSettings.LightBoxSlideShowInterval = tbLightboxSSDuration.Text;
            myappSettings.OverlayGallery = "True";
            myappSettings.LightboxOpacity = "0";
            myappSettings.LightboxPadding = "0";

            
            lblSlideShowSstatus.Text = "";
            // Serializer is prepared here and used when the XML is written near the end of the
            // method.
            XmlSerializer serializer = new XmlSerializer(typeof(SSSettings));
            myappSettings.GalleryID = ddlGallerySelect.SelectedValue.ToString();
            myappSettings.DisplayType = rblDisplaySelect.SelectedValue.ToString();
            myappSettings.SSImageHeight = tbSlideshowWithThumbnails3MaxImageHeight.Text;
            myappSettings.SSImageWidth = tbSlideshowWithThumbnails3MaxImageWidth.Text;
            // Random auto-slide is always saved as "False" for this template.
            myappSettings.SSAutoSlideRandom = "False";
            myappSettings.LightboxType = rblLightboxType.SelectedValue;
            myappSettings.SSCSSFile = ddlSSThemeSelect.SelectedItem.Text.ToString();
            myappSettings.SmartCrop = cbSlideshowWithThumbnails3SmartCrop.Checked.ToString();
            myappSettings.ShowMediaTitle = cbSlideshowWithThumbnails3ShowMediaTitle.Checked.ToString();
            myappSettings.ShowMediaDescription = cbSlideshowWithThumbnails3ShowMediaDescription.Checked.ToString();
            myappSettings.SliderEffect = ddlSlideshowWithThumbnails3TransitionEffect.SelectedValue.ToString();
            myappSettings.BorderColor = tbSlideshowWithThumbnails3BackgroundColor.Text;
            myappSettings.AllowFullscren = cbSlideshowWithThumbnails3ShowFullscreenOption.Checked.ToString();
            // StartPhoto receives the selected value of the theme list, while SSCSSFile above
            // takes the text of a different theme list.
            myappSettings.StartPhoto = ddlSlideshowWithThumbnails3ThemeSelect.SelectedValue.ToString();
            myappSettings.RandomizeMedia = cbSlideshowWithThumbnails3RandomizeMedia.Checked.ToString();
            myappSettings.MediaSorting = ddlSSTN3MediaSort.SelectedValue;
            myappSettings.MediaSortingAscType = rblSSTN3MediaSortType.SelectedValue;
            // The responsive layout choice is also checked after serialization, where any value
            // other than "FixedSize" zeroes the image sizes passed to thumbnail creation.
            myappSettings.FixedResponsiveLayoutTypeSelect = rblSlideshowWithThumbnails3ResponsiveSelect.SelectedValue;
            myappSettings.EnableWebpImages = cbSlideshowWithThumbnails3EnableWebpImages.Checked.ToString();
            myappSettings.WebpImageQuality = tbSlideshowWithThumbnails3WebpImageQuality.Text;
            // SSAutoSlide holds either the delay text or "False". For example, checked with a
            // delay of "5000" stores "5000", while unchecked stores "False" (the Checked value as
            // a string).
            if(cbSlideshowWithThumbnails3AutoSlide.Checked)
            {
                myappSettings.SSAutoSlide = tbSlideshowWithThumbnails3AutoSlideDelay.Text;
            }
            else
            {
                myappSettings.SSAutoSlide = cbSlideshowWithThumbnails3AutoSlide.Checked.ToString();
            }
            myappSettings.SSAutoSlidePause = tbSlideshowWithThumbnails3AutoSlidePause.Text;
            // Only the enabled case is handled here, including the "Error.Label" fallback for an
            // empty query string; the disabled case sets IntegrateBlog to "0" further down, so
            // both outcomes match the other saves.
            if (cbIntegrateGalleryWithBlog.Checked)
            {
                if (tbQueryString.Text == "") { tbQueryString.Text = GetLocalizedString("Error.Label"); }
                myappSettings.IntegrateBlog = "1";
            }

            myappSettings.RolesToUpload = "";
            myappSettings.EbnableUserUpload = cbEnableUserUpload.Checked.ToString();
            myappSettings.ShowEnterUrl = cbShowEnterUrl.Checked.ToString();
            myappSettings.UploadResize = cbResizeImages.Checked.ToString();
            myappSettings.UploadResizeHeight = tbImageUploadResizeHeight.Text;
            myappSettings.UploadResizeWidth = tbImageUploadResizeWidth.Text;

            // odstranim povolene role uploadu
            DataAcess.DeleteUploadSettings(ModuleId);
            // Same permission rebuild as the other saves: module rows are deleted first, then each
            // role's checked permissions are inserted as codes "1" to "5".
            foreach (GridViewRow gvr in gvUploadRoles.Rows)
            {
                Label lblRoleIds = (Label)gvr.FindControl("lblRoleId");
                if (lblRoleIds != null)
                {
                    CheckBox cbAddMedia = (CheckBox)gvr.FindControl("cbAddMedia");
                    if (cbAddMedia.Checked) { DataAcess.InsertUploadSettings(ModuleId, lblRoleIds.Text, "1"); }

                    CheckBox cbAddMediaFromText = (CheckBox)gvr.FindControl("cbAddMediaFromText");
                    if (cbAddMediaFromText.Checked) { DataAcess.InsertUploadSettings(ModuleId, lblRoleIds.Text, "2"); }

                    CheckBox cbDeleteMedia = (CheckBox)gvr.FindControl("cbDeleteMedia");
                    if (cbDeleteMedia.Checked) { DataAcess.InsertUploadSettings(ModuleId, lblRoleIds.Text, "3"); }

                    CheckBox cbEditMedia = (CheckBox)gvr.FindControl("cbEditMedia");
                    if (cbEditMedia.Checked) { DataAcess.InsertUploadSettings(ModuleId, lblRoleIds.Text, "4"); }
                    CheckBox cbEditGallery = (CheckBox)gvr.FindControl("cbEditGallery");
                    if (cbEditGallery.Checked) { DataAcess.InsertUploadSettings(ModuleId, lblRoleIds.Text, "5"); }

                    lblRoleIds.Dispose();
                    cbAddMedia.Dispose();
                    cbAddMediaFromText.Dispose();
                    cbDeleteMedia.Dispose();
                    cbEditMedia.Dispose();
                    cbEditGallery.Dispose();
                }
            }

            //Approve Media
            myappSettings.ApproveMedia = cbApproveMedia.Checked.ToString();

            // Together with the check above, this leaves IntegrateBlog as "1" when blog
            // integration is checked and "0" when it is not.
            if (!cbIntegrateGalleryWithBlog.Checked)
            {
                myappSettings.IntegrateBlog = "0";
            }

            // QueryString is saved after any "Error.Label" fallback has been applied.
            myappSettings.QueryString = tbQueryString.Text;

            using (System.IO.StreamWriter writer = new System.IO.StreamWriter(Server.MapPath(ControlPath + fullFilePath + ".xml")))
            {
                // The XML is written before the size adjustment below, so the file keeps the
                // height and width typed on the form.
                serializer.Serialize(writer, myappSettings);
                writer.Close();

                // For any layout other than "FixedSize", height and width become "0" in memory
                // only. The file is already written, so only thumbnail creation and any later use
                // of myappSettings see the zeros; e.g. a responsive layout with 600 by 400 saves
                // 600 and 400 but creates thumbnails with 0 and 0.
                if(rblSlideshowWithThumbnails3ResponsiveSelect.SelectedValue != "FixedSize")
                {
                    myappSettings.SSImageHeight = "0";
                    myappSettings.SSImageWidth = "0";
                }
                // Thumbnails use the possibly zeroed sizes, and the portal's gallery cache is
                // cleared after they are created.
                ThumbnailsManager.CreateSlideShow3Thumbnails(PortalSettings, ModuleId, myappSettings, UserId);

                // clear cache
                CacheController.ClearGalleryCacheByPortal(PortalId);
            }

        }

    
    }
}
