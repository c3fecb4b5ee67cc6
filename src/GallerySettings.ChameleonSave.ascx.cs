/*
 * Reads every Chameleon gallery option from the settings form into the shared myappSettings
 * object, computes pixel sizes and positions for the image box, thumbnail strip, nested-gallery
 * panel and both caption panels, and serializes the result to an XML settings file. Order matters:
 * a few database writes come first, then the layout steps run in sequence, and each step reads
 * text boxes that earlier steps may have rewritten. Upload role permissions are then rebuilt and
 * the nested-gallery list is re-sorted, and in responsive layouts many values are replaced from a
 * preset XML file. It ends by writing the file, generating thumbnails, restoring the main height
 * box and clearing the portal's gallery cache.
 */
using System;
using System.Data;
using System.IO;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml;
using System.Xml.Serialization;

using DotNetNuke;
using DotNetNuke.Security;
using DotNetNuke.Security.Roles;
using DotNetNuke.Entities.Tabs;
using DotNetNuke.Entities.Modules;
using DotNetNuke.Entities.Modules.Actions;
using DotNetNuke.Services.Exceptions;
using DotNetNuke.Services.Localization;
using DotNetNuke.Security.Membership;
using DotNetNuke.Common;
using System.Security.Cryptography;
using System.Text;
using DotNetNuke.Entities.Portals;

namespace LanraVex.Modules.LanraVexGallery
{
    /// <summary>
    /// TCGallerySettings
    /// </summary>
    public partial class GallerySettings : DotNetNuke.Entities.Modules.PortalModuleBase
    {
        
        /// <summary>
        /// Saves the Chameleon gallery settings into the settings file named by fileName.
        /// </summary>
        private void SaveChameleonSettings(string fileName)
        {
            DisableCommunityMode();
            // Responsive is decided once, from the layout radio list, and reused everywhere below.
            // It fills every Responsive flag as the lower-cased text "true" or "false", and it
            // chooses whether the preset branch near the end runs. Because the flag is only set in
            // the if/else that follows, the false given here is always replaced before it is read.
            var Responsive = false;


            // preset stays an empty SSSettings unless the responsive branch near the end replaces
            // it with the values loaded from the chosen preset file. In the fixed layout nothing
            // reads it, so its default field values never reach the saved settings.
            var preset = new SSSettings();
            // Layout value "1" is the fixed layout. There HeightReferencesWidth is forced to "1",
            // whatever the height-type list shows. Any other layout value counts as responsive,
            // and then the height-type list decides HeightReferencesWidth. The same list is read
            // again further down to decide whether the main height box is treated as a real pixel
            // value.
            if (rblChameleonLayoutTypeSelect.SelectedValue == "1")
            {
                Responsive = false;
                myappSettings.HeightReferencesWidth = "1";

            }
            else
            {
                Responsive = true;
                myappSettings.HeightReferencesWidth = ddlChameleonGalleryHeightType.SelectedValue;
            }


            // The template name is written to the database as a "TemplateSelect|name" pair keyed
            // by this module only when the display selection is "1". This write happens before any
            // of the integer conversions below, so it is kept even if a later Convert.ToInt32
            // throws and the settings file is never written.
            if (rblDisplaySelect.SelectedValue == "1")
            { DataAcess.InsertUpdateGallerySettings(base.ModuleId, "TemplateSelect|" + ddlChameleonGalleryTemplateSelect.SelectedItem.Text);  }






            // The chosen lightbox type is copied into the XML settings no matter which of the
            // branches below runs. A type other than the social media box or the two lite values
            // saves no separate lightbox row.
            myappSettings.LightboxSelection = rblSelectLightBoxType.SelectedValue;
           


            // The social media box saves its settings through its own method. The two lite types share
            // one settings row keyed by ModuleID. Any other type saves no lightbox settings.
            if (rblSelectLightBoxType.SelectedValue == "SocialMediaBox")
            {
                SaveSocialMediaBoxAndPermissions();
            }
            else if ((rblSelectLightBoxType.SelectedValue == "SocialMediaBoxLite") || ((rblSelectLightBoxType.SelectedValue == "smblite")))
            {
                

                // The lite settings object is built fresh from the form on every save. ModuleID
                // ties the stored row to this module, so saving again for the same module updates
                // that row instead of adding another, as the existing comment notes.
                var LightBoxSettings = new SmbLiteSettings();
                LightBoxSettings.ModuleID = ModuleId;
                LightBoxSettings.ShowTitle = cbSmbLiteShowTitle.Checked;
                // The selected radio value must be an integer, or Convert.ToInt32 throws
                // FormatException. The cast to WrapperResizeDurationValues does no range check, so
                // a number that the enum does not define is still accepted and stored as that
                // number.
                LightBoxSettings.WrapperResizeDuration = (WrapperResizeDurationValues)Convert.ToInt32(rblSmbLitewrapperResizeDuration.SelectedValue);
                LightBoxSettings.ShowFacbook = cbSmbLiteShowFacebook.Checked;
                LightBoxSettings.ShowTwitter = cbSmbLiteShowTwitter.Checked;
                LightBoxSettings.ShowGooglePlus = cbSmbLiteShowGooglePlus.Checked;
                LightBoxSettings.ShowLinkedin = cbSmbLiteShowLinkedIn.Checked;
                LightBoxSettings.ShowPinterst = cbSmbLiteShowPintrest.Checked;
                // Saved at once, like the template row above, and independently of the XML file
                // written at the end of the method.
                SmbLiteSettingsDataDB.InsertUpdateSMBSettings(LightBoxSettings);

            }

            // JPEG quality is stored as the text typed in the box. It is not checked here as a
            // number or against any range.
            myappSettings.JpegQuality = tbJpegQuality.Text;
            myappSettings.FixedResponsiveLayoutTypeSelect = rblChameleonLayoutTypeSelect.SelectedValue;



            myappSettings.PortalSharing = ddlPortalSharing.SelectedValue;

            // DisplayControl stores the template's visible text rather than its value. This is the
            // same text used for the TemplateSelect row above, so the two stay in step when both
            // are written.
            myappSettings.DisplayControl = ddlChameleonGalleryTemplateSelect.SelectedItem.Text;
            // Lightbox padding, and the opacity a few lines below, are not read from the form.
            // Both are fixed at "-1" on every save of this gallery type.
            myappSettings.LightboxPadding =  "-1" ;

            // Checkbox states are stored through bool.ToString, so they read "True" or "False"
            // with capitals. This differs from the lower-cased Responsive flags. The responsive
            // branch later compares DisplayNestedGalleries against the exact string "False" and
            // depends on this capitalisation.
            myappSettings.LightboxTitle = cbChameleonGalleryShowLightboxTitle.Checked.ToString();
            myappSettings.LightboxDescription = cbChameleonGalleryShowLightboxDescription.Checked.ToString();

            // Clears the lightbox status label, so a message left by an earlier action does not
            // stay on screen beside the Chameleon status message set at the end.
            lblLightBoxGalleryStatus.Text = "";
            myappSettings.LightboxOpacity = "-1";
            // The selected gallery value is kept as text here, but the next line converts it with
            // Convert.ToInt32. A non-numeric value throws FormatException, and the save stops
            // after the database writes above but before any layout or file work.
            myappSettings.GalleryID = ddlGallerySelect.SelectedValue.ToString();
            // The category id is looked up from the portal and the gallery id and stored as text.
            // The same lookup is repeated near the end to fetch that category's nested galleries.
            myappSettings.CategoryID = DataAcess.SelectCategoryId(base.PortalId, Convert.ToInt32(myappSettings.GalleryID)).ToString();
            myappSettings.DisplayType = rblDisplaySelect.SelectedValue.ToString();

            myappSettings.LightboxType = rblLightboxType.SelectedValue;

            
            myappSettings.SSImageHeight = tbChameleonGalleryMainPanelHeight.Text;
            // Both image-size flags record the layout type as "true" or "false". In the responsive
            // branch they are overwritten with the preset's values before the file is written.
            myappSettings.SSImageHeightResponsive = Responsive.ToString().ToLower();

            // The main panel width is stored as typed. In responsive mode it is replaced further
            // down by the same number read as a percentage and divided by 100.
            myappSettings.SSImageWidth = tbChameleonGalleryMainPanelWidth.Text;
            myappSettings.SSImageWidthResponsive = Responsive.ToString().ToLower();

            myappSettings.TGImageHeight = tbChameleonGalleryImageHeight.Text;
            myappSettings.TGImageWidth = tbChameleonGalleryImageWidth.Text;
            // The column count and the page size are fixed for this gallery type and are not read
            // from the form.
            myappSettings.TGColumns = "1";
            myappSettings.TGItemsPerPage = "20";
            myappSettings.TGCSSFile = ddlChameleonGalleryThemeSelect.SelectedItem.Text.ToString();
            myappSettings.AllowFullscren = cbTGVPAllowFullscreen.Checked.ToString();
            myappSettings.ASSInterval = tbChameleonGalleryIntervalSpeed.Text;

            myappSettings.ShowPlayPause = cbChameleonGalleryAutoPlay.Checked.ToString();
            myappSettings.ShowMediaTitle = cbChameleonGalleryShowMediaTitle.Checked.ToString();
            myappSettings.ShowMediaDescription = cbChameleonGalleryShowMediaDescription.Checked.ToString();
            myappSettings.VGSkin = ddlChameleonGalleryVPSelectTheme.SelectedValue.ToString();
            myappSettings.PlayOnLoad = cbChameleonGalleryPlayOnLoad.Checked.ToString();

            
            // These values come from controls whose names differ from the settings they fill. The
            // mapping is kept exactly as written, so anything that reads the file gets the values
            // from these particular controls.
            myappSettings.FlashGalTheme = cbTGVPPlayQTinFlash.Checked.ToString();
            myappSettings.InfoButton = cbTGVPShowDescription.Checked.ToString();
            // DisplayNestedGalleries is stored as "True" or "False". The layout code below reads
            // the checkbox itself, but the responsive branch tests this stored string to zero the
            // nested-gallery panel.
            myappSettings.DisplayNestedGalleries = cbChameleonGalleryDisplayNestedGalleries.Checked.ToString();

            myappSettings.SSTNProportionally = cbASSNestedShowBreadcrumbs.Checked.ToString();

            myappSettings.NestedCategory = ddlMainCatSelect.SelectedValue.ToString();
            myappSettings.NGShowdescription = cbChameleonGalleryDisplayEmailButton.Checked.ToString();
            myappSettings.NGShowName = cbChameleonGalleryDisplayDownloadButton.Checked.ToString();
            myappSettings.RandomizeMedia = cbChameleonGalleryRandomizeMedia.Checked.ToString();
            myappSettings.OpenMediaUrl = cbChameleonGalleryGalleryOpenMediaUrl.Checked.ToString();
            myappSettings.NewWindow = cbChameleonGalleryOpenMediaUrlNewWindow.Checked.ToString();

            // The nested-gallery list is emptied here and rebuilt from the nested check list after
            // the upload permissions are saved. Until then it holds no ids.
            myappSettings.NGGalleriesToShow = "";
            myappSettings.NGShowAllGalleries = cbChameleonGalleryNestedShowAllGalleries.Checked.ToString();


            

            myappSettings.PreloaderType = rblLighboxPreloaderType.SelectedValue;
            myappSettings.ImageStretch = ddlChameleonGalleryAlignimageinmainpanel.SelectedValue;
            myappSettings.SliderEffect = ddlChameleonGalleryTransitionEffect.SelectedValue;
            
            // Media sorting is stored for display. The nested-gallery sort values set a little
            // further down are the ones that also order the stored nested-gallery list.
            myappSettings.MediaSorting = ddlChameleonGalleryMediaSort.SelectedValue;

            myappSettings.MediaSortingAscType = rblChameleonGalleryMediaSortType.SelectedValue;
            
            myappSettings.ChameleonFullscreen = cbChameleonGalleryEnableFullscreen.Checked.ToString();
            myappSettings.ChameleonFullscreenAutoHide = cbChameleonGalleryFullscreenAutohide.Checked.ToString();

            myappSettings.GrayscaleThumbnails = cbChameleonGalleryCreateGrayScaleImages.Checked.ToString();
            myappSettings.ChameleonMainResizeMode = rblChameleonGalleryMainImageRsize.SelectedValue;
            myappSettings.AddedSpaceColor = tbChameleonGalleryFillColor.Text;


            myappSettings.LightboxShowPrint = cbShowPrintButton.Checked.ToString();
            myappSettings.LightboxShowEmail = cbShowEmailButton.Checked.ToString();
            myappSettings.LightboxSocialSharing = cbEnableSocialSharing.Checked.ToString();
            // The tooltip settings are read from the form in the same way. The effect durations
            // and the tooltip border and radius come from text boxes whose names refer to other
            // settings, and they are stored without any numeric check.
            myappSettings.TooltipPosition = ddlLightboxTooltipPosition.SelectedValue.ToString();
            myappSettings.TargetPosition = ddlLightboxTargetPosition.SelectedValue.ToString();
            myappSettings.ShowEffect = ddlLightboxShoweffect.SelectedValue.ToString();
            myappSettings.ShowEffectDuration = tbASSTooltipTop.Text;
            myappSettings.HideEffect = ddlLightboxHideEffect.SelectedValue.ToString();
            myappSettings.HideEffectDuration = tbASSToltipLeft.Text;
            myappSettings.TooltipBorder = tbASSTooltipWidth.Text;
            myappSettings.TooltipRadius = tbASSTooltipHeight.Text;
            myappSettings.TooltipTheme = ddlLightboxTooltipTheme.SelectedValue.ToString();
            myappSettings.ShowToolTips = cbShowToolTips.Checked.ToString();





            myappSettings.UseFlowPlayer = ddlChameleonGalleryVPSelectPlayer.SelectedValue;
    

            // LeftRight is the default direction for the nested-gallery panel. The layout code
            // changes it only when nested galleries are shown and the panel's side value is "3" to
            // "6". A save with nested galleries hidden always stores LeftRight, until the
            // responsive branch copies in the preset's direction.
            myappSettings.CategoryDirection = "LeftRight";
            
            // The four priority boxes are stored as text, and they are also compared as integers
            // below to decide the stacking order when two panels share a side. Each box must hold
            // an integer whenever one of those comparisons is reached, or Convert.ToInt32 throws
            // FormatException.
            myappSettings.ThumbnailPriority = tbChameleonGalleryThumbPriority.Text;
            myappSettings.CategoryPriority = tbChameleonGalleryCategoryPriority.Text;
            myappSettings.GalleryCaptionPriority = tbChameleonGalleryGalleryCaptionPriority.Text;
            myappSettings.MediaCaptionPriority = tbChameleonGalleryCaptionPriority.Text;
            

            myappSettings.SSAutoSlidePause = tbChameleonGalleryAutoPlayInterval.Text;

            // The nested sort field and its direction are passed to GetCatGalleriesWithSorting
            // near the end. The order of the rows that call returns becomes the order of the
            // stored nested-gallery ids.
            myappSettings.NestedSorting = ddlChameleonGalleryNestedSorting.SelectedValue;
            myappSettings.NestedSortingAscType = rblChameleonGalleryNestedSortingAscDesc.SelectedValue;

            // The Expand flags decide whether a panel on the top or bottom spans over the panels
            // on the left and right. The layout code reads the checkboxes directly, not these
            // stored strings.
            myappSettings.ExpandCategory = cbChameleonGalleryNestedExpand.Checked.ToString();
            myappSettings.ExpandThumbnails = cbChameleonGalleryThumbnailsExpand.Checked.ToString();


            myappSettings.ExpandCaption = cbChameleonGalleryCaptionExpand.Checked.ToString();
            myappSettings.ExpandGalleryCaption = cbChameleonGalleryGalleryCaptionExpand.Checked.ToString();


            myappSettings.Qtip2Show = cbChameleonGalleryShowTooltips.Checked.ToString();
            myappSettings.Qtip2ShowTitle = cbChameleonGalleryShowTooltipTitle.Checked.ToString();
            myappSettings.Qtip2ShowDescription = cbChameleonGalleryShowTooltipDescription.Checked.ToString();
            myappSettings.Qtip2ShowPosition = ddlChameleonGalleryToolTipPosition.SelectedValue;
            myappSettings.Qtip2ShowStlye = ddlChameleonGalleryToolTipClasss.SelectedValue;


            // Dragging, the audio and video behaviour and the initial volume are stored as
            // selected or typed. Nothing below reads them.
            myappSettings.ChameleonEnableDragging = cbChameleonGalleryEnableItemDragging.Checked.ToString();
            myappSettings.VideoPlayPlace = rblChameleonGalleryVideoPlayPlace.SelectedValue;
            myappSettings.AudioPlayOnLoad = cbChameleonGalleryAudioPlayOnLoad.Checked.ToString();
            myappSettings.AudioPlayPlace = rblChameleonGalleryAudioPlayPlace.SelectedValue;
            myappSettings.InitialVolume = tbChameleonGalleryInitialVolume.Text;
            // Cleared before the check below, so that when the styling list is empty the saved
            // file carries an empty style instead of one left over from an earlier save.
            myappSettings.CSSThemeDisplayStyle = "";
            myappSettings.VideoPlayerScaling = ddlFlowPlayerScalingChameleon.SelectedValue;



            // FullWidth keeps the main panel height text exactly as typed, so it can be put back
            // into the box at the end of the method. The box itself is overwritten just below and
            // then read as SmallBoxHeight.
            var FullWidth = tbChameleonGalleryMainPanelHeight.Text;

            // With any height type other than "1", the height box is set to "-1" before the layout
            // steps. SmallBoxHeight then starts at -1, and every height derived from it, such as
            // side strips and bottom positions, is computed from -1 rather than a pixel value.
            // Example: a 100 px bottom strip outside the image gives SmallBoxHeight -101.
            if (ddlChameleonGalleryHeightType.SelectedValue != "1")
            {
                tbChameleonGalleryMainPanelHeight.Text = "-1";
            }

            
            // The styling list can be empty. A style is stored only when it has items, because
            // SelectedValue of an empty list gives nothing useful.
            if (ddlChameleonGalleryThemeSelectStyling.Items.Count > 0)
            {
                myappSettings.CSSThemeDisplayStyle = ddlChameleonGalleryThemeSelectStyling.SelectedValue;
            }



            // SmallBoxWidth and SmallBoxHeight start as the whole main panel and shrink for every
            // panel placed outside the image. What remains is the image box. It is stored as
            // ImapgePanelWidth and ImapgePanelHeight and passed to thumbnail generation. Both
            // boxes must hold integers, or FormatException ends the save.
            var SmallBoxWidth = Convert.ToInt32(tbChameleonGalleryMainPanelWidth.Text);
            var SmallBoxHeight = Convert.ToInt32(tbChameleonGalleryMainPanelHeight.Text);

            // ImapgePanelWitdhX and ImapgePanelWitdhY are the image box offset inside the main
            // panel. They grow only for outside panels on the top or left, and overlaid panels
            // start from them.
            var ImapgePanelWitdhX = 0;
            var ImapgePanelWitdhY = 0;

            // CategoryX and CategoryY, ThumbAddWitdh and ThumbAddHeight, GalleryCaptionX and
            // GalleryCaptionY, and CaptionX and CaptionY are the top-left positions of the
            // nested-gallery panel, the thumbnail strip, the gallery caption and the media
            // caption. Each starts at 0 and changes only in the branch that matches its panel's
            // placement. ThumbAddWitdh and ThumbAddHeight are saved as ThumbPanelX and
            // ThumbPanelY.
            var CategoryX = 0;
            var CategoryY = 0;

            var ThumbAddWitdh = 0;

            var ThumbAddHeight = 0;

            var GalleryCaptionY = 0;
            var GalleryCaptionX = 0;

            // The caption widths are computed in the caption steps below. The caption heights are
            // taken straight from their text boxes just before saving, after the forced value of
            // 20 described below may have been applied.
            var GalleryCaptionWitdh = 0;
            var GalleryCaptionHeight = 0;

            var CaptionY = 0;
            var CaptionX = 0;

            var CaptionWitdh = 0;
            var CaptionHeight = 0;


            // A media caption counts as displayed when its title or its description is shown. With
            // both unchecked it takes no space in the shrinking step and is skipped as a neighbour
            // in the thumbnail, nested-gallery and gallery-caption steps.
            var captionDisplay = true;
            if (!cbChameleonGalleryShowMediaTitle.Checked && !cbChameleonGalleryShowMediaDescription.Checked)
            {
                captionDisplay = false;
            }


            // The gallery caption follows the same rule, using its own title and description
            // checkboxes.
            var galleryCaptionDisplay = true;
            if (!cbChameleonGalleryShowGalleyTitle.Checked && !cbChameleonGalleryShowGalleryDescription.Checked)
            {
                galleryCaptionDisplay = false;
            }


            // Without a description a caption shows only a title, so its height box is forced to
            // 20. That value feeds every layout step below, and it is also what the form shows
            // after saving, because this box is not restored.
            if (!cbChameleonGalleryShowMediaDescription.Checked)
            {
                tbChameleonGalleryCaptionHeight.Text = "20";
            }


            if (!cbChameleonGalleryShowGalleryDescription.Checked)
            {
                tbChameleonGalleryGalleryCaptionHeight.Text = "20";
            }


            // Placement values used throughout: InOut "0" places a panel outside the image box and
            // takes space from it, and "1" overlays it inside the box. The side value "3" is the
            // top, "4" the bottom, "5" the left and "6" the right, as the offsets each one moves
            // show. Example: an 800x600 panel with a 100 px outside bottom strip and a 150 px
            // outside left panel leaves a 650x500 image box at X 150, Y 0.
            if (rblChameleonGalleryThumbnailPositionInOut.SelectedValue == "0")
            {
                if ((rblChameleonGalleryThumbnailPositionLRTB.SelectedValue == "3") ||
                    (rblChameleonGalleryThumbnailPositionLRTB.SelectedValue == "4"))
                {
                    // A top or bottom strip takes its height from the image box. ThumbDirection
                    // becomes LeftRight for top and bottom strips and TopBottom for side strips. A
                    // side value outside "3" to "6" sets neither, and the value already in
                    // myappSettings is kept.
                    SmallBoxHeight = SmallBoxHeight - Convert.ToInt32(tbChameleonGalleryThumbStripHeight.Text);
                    myappSettings.ThumbDirection = "LeftRight";
                }
                if ((rblChameleonGalleryThumbnailPositionLRTB.SelectedValue == "5") ||
                    (rblChameleonGalleryThumbnailPositionLRTB.SelectedValue == "6"))
                {
                    SmallBoxWidth = SmallBoxWidth - Convert.ToInt32(tbChameleonGalleryThumbStripWitdh.Text);
                    myappSettings.ThumbDirection = "TopBottom";
                }

                // Only a top or left strip moves the image's offset. A bottom or right strip takes
                // space after the image, so the offset stays where it was. Example: a 120 px top
                // strip sets the image offset Y to 120.
                if (rblChameleonGalleryThumbnailPositionLRTB.SelectedValue == "3")
                {
                    ImapgePanelWitdhY = ImapgePanelWitdhY + Convert.ToInt32(tbChameleonGalleryThumbStripHeight.Text);
                }
                if (rblChameleonGalleryThumbnailPositionLRTB.SelectedValue == "5")
                {
                    ImapgePanelWitdhX = ImapgePanelWitdhX + Convert.ToInt32(tbChameleonGalleryThumbStripWitdh.Text);
                }

            }
            else
            {
                // Overlaid strips leave the image box and its offset unchanged and only record the
                // direction.
                if ((rblChameleonGalleryThumbnailPositionLRTB.SelectedValue == "3") ||
                    (rblChameleonGalleryThumbnailPositionLRTB.SelectedValue == "4"))
                {
                    myappSettings.ThumbDirection = "LeftRight";
                }
                if ((rblChameleonGalleryThumbnailPositionLRTB.SelectedValue == "5") ||
                    (rblChameleonGalleryThumbnailPositionLRTB.SelectedValue == "6"))
                {
                    myappSettings.ThumbDirection = "TopBottom";
                }
            }

            // The nested-gallery panel shrinks the image box by the same rules, but only when
            // nested galleries are displayed. When they are hidden, its size boxes do not reduce
            // the image box, whatever they hold.
            if (cbChameleonGalleryDisplayNestedGalleries.Checked)
            {
                if (rblChameleonGalleryNGThumbPositionInOut.SelectedValue == "0")
                {
                    // The nested panel uses its own height and width boxes and sets
                    // CategoryDirection the same way ThumbDirection was set above. Example: an 800
                    // wide box with a 150 px outside left panel becomes 650 wide at offset X 150.
                    if ((rblChameleonGalleryNGThumbPositionLRTB.SelectedValue == "3") ||
                        (rblChameleonGalleryNGThumbPositionLRTB.SelectedValue == "4"))
                    {
                        SmallBoxHeight = SmallBoxHeight - Convert.ToInt32(tbChameleonGalleryCategoryHeight.Text);
                        myappSettings.CategoryDirection = "LeftRight";
                    }
                    if ((rblChameleonGalleryNGThumbPositionLRTB.SelectedValue == "5") ||
                        (rblChameleonGalleryNGThumbPositionLRTB.SelectedValue == "6"))
                    {
                        SmallBoxWidth = SmallBoxWidth - Convert.ToInt32(tbChameleonGalleryCategoryWitdh.Text);
                        myappSettings.CategoryDirection = "TopBottom";
                    }

                    if (rblChameleonGalleryNGThumbPositionLRTB.SelectedValue == "3")
                    {
                        ImapgePanelWitdhY = ImapgePanelWitdhY + Convert.ToInt32(tbChameleonGalleryCategoryHeight.Text);
                    }

                    if (rblChameleonGalleryNGThumbPositionLRTB.SelectedValue == "5")
                    {
                        ImapgePanelWitdhX = ImapgePanelWitdhX + Convert.ToInt32(tbChameleonGalleryCategoryWitdh.Text);
                    }
                }
                else
                {
                    if ((rblChameleonGalleryNGThumbPositionLRTB.SelectedValue == "3") ||
                        (rblChameleonGalleryNGThumbPositionLRTB.SelectedValue == "4"))
                    {
                        myappSettings.CategoryDirection = "LeftRight";
                    }
                    if ((rblChameleonGalleryNGThumbPositionLRTB.SelectedValue == "5") ||
                        (rblChameleonGalleryNGThumbPositionLRTB.SelectedValue == "6"))
                    {
                        myappSettings.CategoryDirection = "TopBottom";
                    }
                }
            }

            // Captions take space only above or below the image. The side values "5" and "6" are
            // not handled in this step, so an outside caption set to the left or right does not
            // shrink the image box.
            if (galleryCaptionDisplay)
            {
                if (cbChameleonGalleryShowGalleyTitle.Checked || cbChameleonGalleryShowGalleryDescription.Checked)
                {
                    if (rblChameleonGalleryGalleryTitleDescPositionInOut.SelectedValue == "0")
                    {
                        // Example: an outside top gallery caption 40 px high reduces the box
                        // height by 40 and adds 40 to the image offset Y. A bottom caption reduces
                        // the height only.
                        if ((rblChameleonGalleryGalleryCaptionPositionLRTB.SelectedValue == "3") ||
                            (rblChameleonGalleryGalleryCaptionPositionLRTB.SelectedValue == "4"))
                        {
                            SmallBoxHeight = SmallBoxHeight - Convert.ToInt32(tbChameleonGalleryGalleryCaptionHeight.Text);
                        }

                        if (rblChameleonGalleryGalleryCaptionPositionLRTB.SelectedValue == "3")
                        {
                            ImapgePanelWitdhY = ImapgePanelWitdhY + Convert.ToInt32(tbChameleonGalleryGalleryCaptionHeight.Text);
                        }

                    }
                }
            }


            // Each of these four shrinking steps only adds or subtracts, so their order does not
            // change the final image box or its offset. The placement steps that follow must still
            // come after all four, because they read the finished SmallBoxWidth, SmallBoxHeight
            // and offsets.
            if (captionDisplay)
            {
                if (cbChameleonGalleryShowMediaTitle.Checked || cbChameleonGalleryShowMediaDescription.Checked)
                {
                    if (rblChameleonGalleryTitleDescPositionInOut.SelectedValue == "0")
                    {
                        if ((rblChameleonGalleryCaptionPositionLRTB.SelectedValue == "3") ||
                            (rblChameleonGalleryCaptionPositionLRTB.SelectedValue == "4"))
                        {
                            SmallBoxHeight = SmallBoxHeight - Convert.ToInt32(tbChameleonGalleryCaptionHeight.Text);
                        }

                        if (rblChameleonGalleryCaptionPositionLRTB.SelectedValue == "3")
                        {
                            ImapgePanelWitdhY = ImapgePanelWitdhY + Convert.ToInt32(tbChameleonGalleryCaptionHeight.Text);
                        }

                    }
                }
            }


            // Next the thumbnail strip is sized and placed. For an outside strip the coordinates
            // are relative to the main panel. The strip width or height boxes rewritten in this
            // step are what the nested-gallery and caption steps read and what the file stores, so
            // this step must come before them.
            if (rblChameleonGalleryThumbnailPositionInOut.SelectedValue == "0")
            {
                if (rblChameleonGalleryThumbnailPositionLRTB.SelectedValue == "3" ||
                    rblChameleonGalleryThumbnailPositionLRTB.SelectedValue == "4")
                {
                    // A top or bottom outside strip spans the full main panel width, not just the
                    // image box width. The top and bottom branches below can narrow it again for
                    // side panels.
                    tbChameleonGalleryThumbStripWitdh.Text = tbChameleonGalleryMainPanelWidth.Text;
                    
                }

                if (rblChameleonGalleryThumbnailPositionLRTB.SelectedValue == "6" ||
                    rblChameleonGalleryThumbnailPositionLRTB.SelectedValue == "5")
                {
                    // A side outside strip spans the full main panel height as it now stands in
                    // the box. If the box was set to "-1" above, the strip height becomes -1
                    // before any Expand subtraction.
                    tbChameleonGalleryThumbStripHeight.Text = tbChameleonGalleryMainPanelHeight.Text;
                    
                }

                // Left outside strip: X stays 0 unless the nested-gallery panel is also outside on
                // the left with a lower priority number, in which case the strip sits after it.
                // Example: category priority 1, thumbnail priority 2 and category width 150 give
                // the strip X 150.
                if (rblChameleonGalleryThumbnailPositionLRTB.SelectedValue == "5")
                {
                    
                    
                    if (cbChameleonGalleryDisplayNestedGalleries.Checked && rblChameleonGalleryNGThumbPositionInOut.SelectedValue == "0")
                    {
                        if (rblChameleonGalleryNGThumbPositionLRTB.SelectedValue == "5" && (Convert.ToInt32(tbChameleonGalleryCategoryPriority.Text) < Convert.ToInt32(tbChameleonGalleryThumbPriority.Text)))
                        {
                            ThumbAddWitdh = ThumbAddWitdh + Convert.ToInt32(tbChameleonGalleryCategoryWitdh.Text);
                        }


                        // A top nested-gallery panel with its Expand box checked spans across the
                        // side strip, so the strip is shortened by the panel's height and pushed
                        // down by it. With Expand unchecked the strip keeps its full height.
                        // Example: a strip of 600 and a panel of 80 give height 520 at Y 80.
                        if (rblChameleonGalleryNGThumbPositionLRTB.SelectedValue == "3" && cbChameleonGalleryNestedExpand.Checked)
                        {
                            tbChameleonGalleryThumbStripHeight.Text = (Convert.ToInt32(tbChameleonGalleryThumbStripHeight.Text) - Convert.ToInt32(tbChameleonGalleryCategoryHeight.Text)).ToString();
                            ThumbAddHeight = ThumbAddHeight + Convert.ToInt32(tbChameleonGalleryCategoryHeight.Text);
                        }

                        // A bottom panel with Expand only shortens the strip, because the strip's
                        // top edge stays where it is.
                        if (rblChameleonGalleryNGThumbPositionLRTB.SelectedValue == "4" && cbChameleonGalleryNestedExpand.Checked)
                        {
                            tbChameleonGalleryThumbStripHeight.Text = (Convert.ToInt32(tbChameleonGalleryThumbStripHeight.Text) - Convert.ToInt32(tbChameleonGalleryCategoryHeight.Text)).ToString();
                        }
                    }

                    // Outside media and gallery captions on the top or bottom apply the same
                    // Expand rule, each with its own Expand checkbox and height. The subtractions
                    // add up on the strip height text. Example: 600 minus a 40 px top caption
                    // minus a 30 px bottom gallery caption leaves 530 at Y 40.
                    if (captionDisplay)
                    {
                        if (rblChameleonGalleryTitleDescPositionInOut.SelectedValue == "0")
                        {
                            if (rblChameleonGalleryCaptionPositionLRTB.SelectedValue == "3" && cbChameleonGalleryCaptionExpand.Checked )
                            {
                                tbChameleonGalleryThumbStripHeight.Text = (Convert.ToInt32(tbChameleonGalleryThumbStripHeight.Text) - Convert.ToInt32(tbChameleonGalleryCaptionHeight.Text)).ToString();
                                ThumbAddHeight = ThumbAddHeight + Convert.ToInt32(tbChameleonGalleryCaptionHeight.Text);
                            }

                            if (rblChameleonGalleryCaptionPositionLRTB.SelectedValue == "4" && cbChameleonGalleryCaptionExpand.Checked)
                            {
                                tbChameleonGalleryThumbStripHeight.Text = (Convert.ToInt32(tbChameleonGalleryThumbStripHeight.Text) - Convert.ToInt32(tbChameleonGalleryCaptionHeight.Text)).ToString();
                            }
                        }
                    }

                    if (galleryCaptionDisplay)
                    {
                        if (rblChameleonGalleryGalleryTitleDescPositionInOut.SelectedValue == "0")
                        {
                            if (rblChameleonGalleryGalleryCaptionPositionLRTB.SelectedValue == "3" && cbChameleonGalleryGalleryCaptionExpand.Checked)
                            {
                                tbChameleonGalleryThumbStripHeight.Text = (Convert.ToInt32(tbChameleonGalleryThumbStripHeight.Text) - Convert.ToInt32(tbChameleonGalleryGalleryCaptionHeight.Text)).ToString();
                                ThumbAddHeight = ThumbAddHeight + Convert.ToInt32(tbChameleonGalleryGalleryCaptionHeight.Text);
                            }

                            if (rblChameleonGalleryGalleryCaptionPositionLRTB.SelectedValue == "4" && cbChameleonGalleryGalleryCaptionExpand.Checked)
                            {
                                tbChameleonGalleryThumbStripHeight.Text = (Convert.ToInt32(tbChameleonGalleryThumbStripHeight.Text) - Convert.ToInt32(tbChameleonGalleryGalleryCaptionHeight.Text)).ToString();
                            }
                        }
                    }
                    


                }


                // Right outside strip: X starts at the image box width and moves right by the
                // nested-gallery width when that panel is outside on the left or right with a
                // lower priority number than the thumbnails. Example: a 900 panel with a 100 px
                // strip on the right and a 150 px panel on the left leaves a 650 box, and the
                // strip then lands at X 800.
                if (rblChameleonGalleryThumbnailPositionLRTB.SelectedValue == "6")
                {

                    ThumbAddWitdh = ThumbAddWitdh + SmallBoxWidth;

                    if (cbChameleonGalleryDisplayNestedGalleries.Checked && rblChameleonGalleryNGThumbPositionInOut.SelectedValue == "0")
                    {
                        if (rblChameleonGalleryNGThumbPositionLRTB.SelectedValue == "5" && (Convert.ToInt32(tbChameleonGalleryCategoryPriority.Text) < Convert.ToInt32(tbChameleonGalleryThumbPriority.Text)))
                        {
                            ThumbAddWitdh = ThumbAddWitdh + Convert.ToInt32(tbChameleonGalleryCategoryWitdh.Text);
                        }

                        if (rblChameleonGalleryNGThumbPositionLRTB.SelectedValue == "6" && (Convert.ToInt32(tbChameleonGalleryCategoryPriority.Text) < Convert.ToInt32(tbChameleonGalleryThumbPriority.Text)))
                        {
                            ThumbAddWitdh = ThumbAddWitdh + Convert.ToInt32(tbChameleonGalleryCategoryWitdh.Text);

                        }

                        // The top and bottom neighbours shorten the right strip by the same Expand
                        // rules as for the left strip above, and only a top neighbour also moves
                        // its Y.
                        if (rblChameleonGalleryNGThumbPositionLRTB.SelectedValue == "3" && cbChameleonGalleryNestedExpand.Checked)
                        {
                            tbChameleonGalleryThumbStripHeight.Text = (Convert.ToInt32(tbChameleonGalleryThumbStripHeight.Text) - Convert.ToInt32(tbChameleonGalleryCategoryHeight.Text)).ToString();
                            ThumbAddHeight = ThumbAddHeight + Convert.ToInt32(tbChameleonGalleryCategoryHeight.Text);
                        }

                        if (rblChameleonGalleryNGThumbPositionLRTB.SelectedValue == "4" && cbChameleonGalleryNestedExpand.Checked)
                        {
                            tbChameleonGalleryThumbStripHeight.Text = (Convert.ToInt32(tbChameleonGalleryThumbStripHeight.Text) - Convert.ToInt32(tbChameleonGalleryCategoryHeight.Text)).ToString();
                        }
                    }

                    if (captionDisplay)
                    {
                        if (rblChameleonGalleryTitleDescPositionInOut.SelectedValue == "0")
                        {
                            if (rblChameleonGalleryCaptionPositionLRTB.SelectedValue == "3" && cbChameleonGalleryCaptionExpand.Checked)
                            {
                                tbChameleonGalleryThumbStripHeight.Text = (Convert.ToInt32(tbChameleonGalleryThumbStripHeight.Text) - Convert.ToInt32(tbChameleonGalleryCaptionHeight.Text)).ToString();
                                ThumbAddHeight = ThumbAddHeight + Convert.ToInt32(tbChameleonGalleryCaptionHeight.Text);
                            }

                            if (rblChameleonGalleryCaptionPositionLRTB.SelectedValue == "4" && cbChameleonGalleryCaptionExpand.Checked)
                            {
                                tbChameleonGalleryThumbStripHeight.Text = (Convert.ToInt32(tbChameleonGalleryThumbStripHeight.Text) - Convert.ToInt32(tbChameleonGalleryCaptionHeight.Text)).ToString();
                            }
                        }
                    }

                    if (galleryCaptionDisplay)
                    {
                        if (rblChameleonGalleryGalleryTitleDescPositionInOut.SelectedValue == "0")
                        {
                            if (rblChameleonGalleryGalleryCaptionPositionLRTB.SelectedValue == "3" && cbChameleonGalleryGalleryCaptionExpand.Checked)
                            {
                                tbChameleonGalleryThumbStripHeight.Text = (Convert.ToInt32(tbChameleonGalleryThumbStripHeight.Text) - Convert.ToInt32(tbChameleonGalleryGalleryCaptionHeight.Text)).ToString();
                                ThumbAddHeight = ThumbAddHeight + Convert.ToInt32(tbChameleonGalleryGalleryCaptionHeight.Text);
                            }

                            if (rblChameleonGalleryGalleryCaptionPositionLRTB.SelectedValue == "4" && cbChameleonGalleryGalleryCaptionExpand.Checked)
                            {
                                tbChameleonGalleryThumbStripHeight.Text = (Convert.ToInt32(tbChameleonGalleryThumbStripHeight.Text) - Convert.ToInt32(tbChameleonGalleryGalleryCaptionHeight.Text)).ToString();
                            }
                        }
                    }
                }


                // Bottom outside strip: Y starts at the bottom edge of the image box, its height
                // plus its top offset, and then adds the height of each outside neighbour tested
                // below whose priority number is lower than the thumbnails'. Example: a 40 px top
                // caption and a 460 box give Y 500.
                if (rblChameleonGalleryThumbnailPositionLRTB.SelectedValue == "4")
                {



                    ThumbAddHeight = ThumbAddHeight + SmallBoxHeight + ImapgePanelWitdhY;

                    if (cbChameleonGalleryDisplayNestedGalleries.Checked && rblChameleonGalleryNGThumbPositionInOut.SelectedValue == "0")
                    {
                        if (rblChameleonGalleryNGThumbPositionLRTB.SelectedValue == "4" && (Convert.ToInt32(tbChameleonGalleryCategoryPriority.Text) < Convert.ToInt32(tbChameleonGalleryThumbPriority.Text)))
                        {
                            ThumbAddHeight = ThumbAddHeight + Convert.ToInt32(tbChameleonGalleryCategoryHeight.Text);
                        }

                        // A side nested-gallery panel narrows a bottom strip only when the
                        // thumbnails' Expand box is unchecked, and a left panel also moves it
                        // right. Example: strip width 900 and a 150 px left panel give width 750
                        // at X 150. With Expand checked the strip keeps the full panel width.
                        if (rblChameleonGalleryNGThumbPositionLRTB.SelectedValue == "5" && !(cbChameleonGalleryThumbnailsExpand.Checked))
                        {
                            ThumbAddWitdh = ThumbAddWitdh + Convert.ToInt32(tbChameleonGalleryCategoryWitdh.Text);
                            tbChameleonGalleryThumbStripWitdh.Text = (Convert.ToInt32(tbChameleonGalleryThumbStripWitdh.Text) - Convert.ToInt32(tbChameleonGalleryCategoryWitdh.Text)).ToString();

                        }

                        if (rblChameleonGalleryNGThumbPositionLRTB.SelectedValue == "6" && !(cbChameleonGalleryThumbnailsExpand.Checked))
                        {
                            tbChameleonGalleryThumbStripWitdh.Text = (Convert.ToInt32(tbChameleonGalleryThumbStripWitdh.Text) - Convert.ToInt32(tbChameleonGalleryCategoryWitdh.Text)).ToString();

                        }
                    }

                    // The media and gallery captions are tested against the thumbnail priority.
                    // Each one that passes adds its height to the strip's Y. The subtraction-based
                    // Expand rule is not used here.
                    if (captionDisplay)
                    {
                        if (rblChameleonGalleryTitleDescPositionInOut.SelectedValue == "0")
                        {
                            if (rblChameleonGalleryCaptionPositionLRTB.SelectedValue == "3" && (Convert.ToInt32(tbChameleonGalleryCaptionPriority.Text) < Convert.ToInt32(tbChameleonGalleryThumbPriority.Text)))
                            {
                                ThumbAddHeight = ThumbAddHeight + Convert.ToInt32(tbChameleonGalleryCaptionHeight.Text);
                            }

                            if (rblChameleonGalleryCaptionPositionLRTB.SelectedValue == "4" && (Convert.ToInt32(tbChameleonGalleryCaptionPriority.Text) < Convert.ToInt32(tbChameleonGalleryThumbPriority.Text)))
                            {
                                ThumbAddHeight = ThumbAddHeight + Convert.ToInt32(tbChameleonGalleryCaptionHeight.Text);
                            }
                        }
                    }

                    if (galleryCaptionDisplay)
                    {
                        if (rblChameleonGalleryGalleryTitleDescPositionInOut.SelectedValue == "0")
                        {
                            if (rblChameleonGalleryGalleryCaptionPositionLRTB.SelectedValue == "3" && (Convert.ToInt32(tbChameleonGalleryGalleryCaptionPriority.Text) < Convert.ToInt32(tbChameleonGalleryThumbPriority.Text)))
                            {
                                ThumbAddHeight = ThumbAddHeight + Convert.ToInt32(tbChameleonGalleryGalleryCaptionHeight.Text);
                            }

                            if (rblChameleonGalleryGalleryCaptionPositionLRTB.SelectedValue == "4" && (Convert.ToInt32(tbChameleonGalleryGalleryCaptionPriority.Text) < Convert.ToInt32(tbChameleonGalleryThumbPriority.Text)))
                            {
                                ThumbAddHeight = ThumbAddHeight + Convert.ToInt32(tbChameleonGalleryGalleryCaptionHeight.Text);
                            }
                        }
                    }

                }

                // Top outside strip: Y starts at 0 and moves down past each outside top neighbour
                // with a lower priority number. Side nested-gallery panels narrow it under the
                // same Expand rule as for the bottom strip. Example: a 60 px top category with
                // priority 1 against thumbnails at 2 puts the strip at Y 60.
                if (rblChameleonGalleryThumbnailPositionLRTB.SelectedValue == "3")
                {

                    if (cbChameleonGalleryDisplayNestedGalleries.Checked && rblChameleonGalleryNGThumbPositionInOut.SelectedValue == "0")
                    {
                        if (rblChameleonGalleryNGThumbPositionLRTB.SelectedValue == "3" && (Convert.ToInt32(tbChameleonGalleryCategoryPriority.Text) < Convert.ToInt32(tbChameleonGalleryThumbPriority.Text)))
                        {
                            ThumbAddHeight = ThumbAddHeight + Convert.ToInt32(tbChameleonGalleryCategoryHeight.Text);
                        }

                        if (rblChameleonGalleryNGThumbPositionLRTB.SelectedValue == "5" && !(cbChameleonGalleryThumbnailsExpand.Checked))
                        {
                            ThumbAddWitdh = ThumbAddWitdh + Convert.ToInt32(tbChameleonGalleryCategoryWitdh.Text);
                            tbChameleonGalleryThumbStripWitdh.Text = (Convert.ToInt32(tbChameleonGalleryThumbStripWitdh.Text) - Convert.ToInt32(tbChameleonGalleryCategoryWitdh.Text)).ToString();

                        }

                        if (rblChameleonGalleryNGThumbPositionLRTB.SelectedValue == "6" && !(cbChameleonGalleryThumbnailsExpand.Checked))
                        {
                            tbChameleonGalleryThumbStripWitdh.Text = (Convert.ToInt32(tbChameleonGalleryThumbStripWitdh.Text) - Convert.ToInt32(tbChameleonGalleryCategoryWitdh.Text)).ToString();

                        }
                    }

                    if (captionDisplay)
                    {
                        if (rblChameleonGalleryTitleDescPositionInOut.SelectedValue == "0")
                        {
                            if (rblChameleonGalleryCaptionPositionLRTB.SelectedValue == "3" && (Convert.ToInt32(tbChameleonGalleryCaptionPriority.Text) < Convert.ToInt32(tbChameleonGalleryThumbPriority.Text)))
                            {
                                ThumbAddHeight = ThumbAddHeight + Convert.ToInt32(tbChameleonGalleryCaptionHeight.Text);
                            }
                        }
                    }

                    if (galleryCaptionDisplay)
                    {
                        if (rblChameleonGalleryGalleryTitleDescPositionInOut.SelectedValue == "0")
                        {
                            if (rblChameleonGalleryGalleryCaptionPositionLRTB.SelectedValue == "3" && (Convert.ToInt32(tbChameleonGalleryGalleryCaptionPriority.Text) < Convert.ToInt32(tbChameleonGalleryThumbPriority.Text)))
                            {
                                ThumbAddHeight = ThumbAddHeight + Convert.ToInt32(tbChameleonGalleryGalleryCaptionHeight.Text);
                            }
                        }
                    }
                }
            }
            else if (rblChameleonGalleryThumbnailPositionInOut.SelectedValue == "1")
            {

                ThumbAddHeight = ImapgePanelWitdhY;
                ThumbAddWitdh = ImapgePanelWitdhX;


                if (rblChameleonGalleryThumbnailPositionLRTB.SelectedValue == "3" || rblChameleonGalleryThumbnailPositionLRTB.SelectedValue == "4")
                {
                    tbChameleonGalleryThumbStripWitdh.Text = SmallBoxWidth.ToString();
                }

                if (rblChameleonGalleryThumbnailPositionLRTB.SelectedValue == "6" || rblChameleonGalleryThumbnailPositionLRTB.SelectedValue == "5")
                {
                    tbChameleonGalleryThumbStripHeight.Text = SmallBoxHeight.ToString();
                }

                // Overlaid left strip: same rules as the outside left strip, but the nested panel
                // and the captions count only when their own InOut is "1". The Expand subtractions
                // start from the image box height set just above.
                if (rblChameleonGalleryThumbnailPositionLRTB.SelectedValue == "5")
                {

                    if (cbChameleonGalleryDisplayNestedGalleries.Checked && rblChameleonGalleryNGThumbPositionInOut.SelectedValue == "1")
                    {
                        if (rblChameleonGalleryNGThumbPositionLRTB.SelectedValue == "5" && (Convert.ToInt32(tbChameleonGalleryCategoryPriority.Text) < Convert.ToInt32(tbChameleonGalleryThumbPriority.Text)))
                        {
                            ThumbAddWitdh = ThumbAddWitdh + Convert.ToInt32(tbChameleonGalleryCategoryWitdh.Text);
                        }


                        if (rblChameleonGalleryNGThumbPositionLRTB.SelectedValue == "3" && cbChameleonGalleryNestedExpand.Checked)
                        {
                            tbChameleonGalleryThumbStripHeight.Text = (Convert.ToInt32(tbChameleonGalleryThumbStripHeight.Text) - Convert.ToInt32(tbChameleonGalleryCategoryHeight.Text)).ToString();
                            ThumbAddHeight = ThumbAddHeight + Convert.ToInt32(tbChameleonGalleryCategoryHeight.Text);
                        }

                        if (rblChameleonGalleryNGThumbPositionLRTB.SelectedValue == "4" && cbChameleonGalleryNestedExpand.Checked)
                        {
                            tbChameleonGalleryThumbStripHeight.Text = (Convert.ToInt32(tbChameleonGalleryThumbStripHeight.Text) - Convert.ToInt32(tbChameleonGalleryCategoryHeight.Text)).ToString();
                        }
                    }

                    if (captionDisplay)
                    {
                        if (rblChameleonGalleryTitleDescPositionInOut.SelectedValue == "1")
                        {
                            if (rblChameleonGalleryCaptionPositionLRTB.SelectedValue == "3" && cbChameleonGalleryCaptionExpand.Checked)
                            {
                                tbChameleonGalleryThumbStripHeight.Text = (Convert.ToInt32(tbChameleonGalleryThumbStripHeight.Text) - Convert.ToInt32(tbChameleonGalleryCaptionHeight.Text)).ToString();
                                ThumbAddHeight = ThumbAddHeight + Convert.ToInt32(tbChameleonGalleryCaptionHeight.Text);
                            }

                            if (rblChameleonGalleryCaptionPositionLRTB.SelectedValue == "4" && cbChameleonGalleryCaptionExpand.Checked)
                            {
                                tbChameleonGalleryThumbStripHeight.Text = (Convert.ToInt32(tbChameleonGalleryThumbStripHeight.Text) - Convert.ToInt32(tbChameleonGalleryCaptionHeight.Text)).ToString();
                            }
                        }
                    }

                    if (galleryCaptionDisplay)
                    {
                        if (rblChameleonGalleryGalleryTitleDescPositionInOut.SelectedValue == "1")
                        {
                            if (rblChameleonGalleryGalleryCaptionPositionLRTB.SelectedValue == "3" && cbChameleonGalleryGalleryCaptionExpand.Checked)
                            {
                                tbChameleonGalleryThumbStripHeight.Text = (Convert.ToInt32(tbChameleonGalleryThumbStripHeight.Text) - Convert.ToInt32(tbChameleonGalleryGalleryCaptionHeight.Text)).ToString();
                                ThumbAddHeight = ThumbAddHeight + Convert.ToInt32(tbChameleonGalleryGalleryCaptionHeight.Text);
                            }

                            if (rblChameleonGalleryGalleryCaptionPositionLRTB.SelectedValue == "4" && cbChameleonGalleryGalleryCaptionExpand.Checked)
                            {
                                tbChameleonGalleryThumbStripHeight.Text = (Convert.ToInt32(tbChameleonGalleryThumbStripHeight.Text) - Convert.ToInt32(tbChameleonGalleryGalleryCaptionHeight.Text)).ToString();
                            }
                        }
                    }
                }
                // Overlaid top strip: Y restarts at the image offset, then moves down past
                // overlaid top neighbours with a lower priority number. Side nested panels narrow
                // and shift it only when the thumbnails' Expand box is unchecked.
                if (rblChameleonGalleryThumbnailPositionLRTB.SelectedValue == "3")
                {

                    ThumbAddHeight = ImapgePanelWitdhY;

                    if (cbChameleonGalleryDisplayNestedGalleries.Checked && rblChameleonGalleryNGThumbPositionInOut.SelectedValue == "1")
                    {
                        if (rblChameleonGalleryNGThumbPositionLRTB.SelectedValue == "3" && (Convert.ToInt32(tbChameleonGalleryCategoryPriority.Text) < Convert.ToInt32(tbChameleonGalleryThumbPriority.Text)))
                        {
                            ThumbAddHeight = ThumbAddHeight + Convert.ToInt32(tbChameleonGalleryCategoryHeight.Text);
                        }

                        if (rblChameleonGalleryNGThumbPositionLRTB.SelectedValue == "5" && !(cbChameleonGalleryThumbnailsExpand.Checked))
                        {
                            ThumbAddWitdh = ThumbAddWitdh + Convert.ToInt32(tbChameleonGalleryCategoryWitdh.Text);
                            tbChameleonGalleryThumbStripWitdh.Text = (Convert.ToInt32(tbChameleonGalleryThumbStripWitdh.Text) - Convert.ToInt32(tbChameleonGalleryCategoryWitdh.Text)).ToString();

                        }

                        if (rblChameleonGalleryNGThumbPositionLRTB.SelectedValue == "6" && !(cbChameleonGalleryThumbnailsExpand.Checked))
                        {
                            tbChameleonGalleryThumbStripWitdh.Text = (Convert.ToInt32(tbChameleonGalleryThumbStripWitdh.Text) - Convert.ToInt32(tbChameleonGalleryCategoryWitdh.Text)).ToString();

                        }
                    }

                    if (captionDisplay)
                    {
                        if (rblChameleonGalleryTitleDescPositionInOut.SelectedValue == "1")
                        {
                            if (rblChameleonGalleryCaptionPositionLRTB.SelectedValue == "3" && (Convert.ToInt32(tbChameleonGalleryCaptionPriority.Text) < Convert.ToInt32(tbChameleonGalleryThumbPriority.Text)))
                            {
                                ThumbAddHeight = ThumbAddHeight + Convert.ToInt32(tbChameleonGalleryCaptionHeight.Text);
                            }
                        }
                    }

                    if (galleryCaptionDisplay)
                    {
                        if (rblChameleonGalleryGalleryTitleDescPositionInOut.SelectedValue == "1")
                        {
                            if (rblChameleonGalleryGalleryCaptionPositionLRTB.SelectedValue == "3" && (Convert.ToInt32(tbChameleonGalleryGalleryCaptionPriority.Text) < Convert.ToInt32(tbChameleonGalleryThumbPriority.Text)))
                            {
                                ThumbAddHeight = ThumbAddHeight + Convert.ToInt32(tbChameleonGalleryGalleryCaptionHeight.Text);
                            }
                        }
                    }
                }


                // Overlaid bottom strip: Y is the bottom of the image box minus the strip height,
                // so the strip's lower edge meets the box's. Example: offset 0, box 500 and strip
                // 100 give Y 400. An overlaid bottom nested panel of 80 with a lower priority
                // number lifts it to 320, leaving that panel at the edge.
                if (rblChameleonGalleryThumbnailPositionLRTB.SelectedValue == "4")
                {


                    ThumbAddHeight = SmallBoxHeight + ImapgePanelWitdhY - Convert.ToInt32(tbChameleonGalleryThumbStripHeight.Text);

                    if (cbChameleonGalleryDisplayNestedGalleries.Checked && rblChameleonGalleryNGThumbPositionInOut.SelectedValue == "1")
                    {
                        if (rblChameleonGalleryNGThumbPositionLRTB.SelectedValue == "4" && (Convert.ToInt32(tbChameleonGalleryCategoryPriority.Text) < Convert.ToInt32(tbChameleonGalleryThumbPriority.Text)))
                        {
                            ThumbAddHeight = ThumbAddHeight - Convert.ToInt32(tbChameleonGalleryCategoryHeight.Text);
                        }


                        if (rblChameleonGalleryNGThumbPositionLRTB.SelectedValue == "5" && !(cbChameleonGalleryThumbnailsExpand.Checked))
                        {
                            ThumbAddWitdh = ThumbAddWitdh + Convert.ToInt32(tbChameleonGalleryCategoryWitdh.Text);
                            tbChameleonGalleryThumbStripWitdh.Text = (Convert.ToInt32(tbChameleonGalleryThumbStripWitdh.Text) - Convert.ToInt32(tbChameleonGalleryCategoryWitdh.Text)).ToString();

                        }

                        if (rblChameleonGalleryNGThumbPositionLRTB.SelectedValue == "6" && !(cbChameleonGalleryThumbnailsExpand.Checked))
                        {
                            tbChameleonGalleryThumbStripWitdh.Text = (Convert.ToInt32(tbChameleonGalleryThumbStripWitdh.Text) - Convert.ToInt32(tbChameleonGalleryCategoryWitdh.Text)).ToString();

                        }
                    }

                    if (captionDisplay)
                    {
                        if (rblChameleonGalleryTitleDescPositionInOut.SelectedValue == "1")
                        {
                            if (rblChameleonGalleryCaptionPositionLRTB.SelectedValue == "4" && (Convert.ToInt32(tbChameleonGalleryCaptionPriority.Text) < Convert.ToInt32(tbChameleonGalleryThumbPriority.Text)))
                            {
                                // An overlaid bottom caption with a lower priority number also
                                // takes the edge position, lifting the strip by the caption's
                                // height.
                                ThumbAddHeight = ThumbAddHeight - Convert.ToInt32(tbChameleonGalleryCaptionHeight.Text);
                            }
                        }
                    }

                    if (galleryCaptionDisplay)
                    {
                        if (rblChameleonGalleryGalleryTitleDescPositionInOut.SelectedValue == "1")
                        {
                            if (rblChameleonGalleryGalleryCaptionPositionLRTB.SelectedValue == "4" && (Convert.ToInt32(tbChameleonGalleryGalleryCaptionPriority.Text) < Convert.ToInt32(tbChameleonGalleryThumbPriority.Text)))
                            {
                                ThumbAddHeight = ThumbAddHeight - Convert.ToInt32(tbChameleonGalleryGalleryCaptionHeight.Text);
                            }
                        }
                    }
                }

                if (rblChameleonGalleryThumbnailPositionLRTB.SelectedValue == "6")
                {


                    // An overlaid right strip is measured in from the right edge of the image box,
                    // which starts at the image offset. Example: offset 120, box 680 wide and strip
                    // 120 wide give X = 680.
                    ThumbAddWitdh = SmallBoxWidth + ImapgePanelWitdhX - Convert.ToInt32(tbChameleonGalleryThumbStripWitdh.Text);

                    if (cbChameleonGalleryDisplayNestedGalleries.Checked && rblChameleonGalleryNGThumbPositionInOut.SelectedValue == "1")
                    {
                        // An overlaid right nested-gallery panel with a lower priority number sits
                        // at the edge and pushes the strip left by its width. Example: X 680 and a
                        // 100 px panel give 580.
                        if (rblChameleonGalleryNGThumbPositionLRTB.SelectedValue == "6" && (Convert.ToInt32(tbChameleonGalleryCategoryPriority.Text) < Convert.ToInt32(tbChameleonGalleryThumbPriority.Text)))
                        {
                            ThumbAddWitdh = ThumbAddWitdh - Convert.ToInt32(tbChameleonGalleryCategoryWitdh.Text);
                        }

                        // Overlaid top and bottom neighbours with their Expand box checked shorten
                        // the right strip exactly as for the overlaid left strip, and only a top
                        // neighbour moves it down.
                        if (rblChameleonGalleryNGThumbPositionLRTB.SelectedValue == "3" && cbChameleonGalleryNestedExpand.Checked)
                        {
                            tbChameleonGalleryThumbStripHeight.Text = (Convert.ToInt32(tbChameleonGalleryThumbStripHeight.Text) - Convert.ToInt32(tbChameleonGalleryCategoryHeight.Text)).ToString();
                            ThumbAddHeight = ThumbAddHeight + Convert.ToInt32(tbChameleonGalleryCategoryHeight.Text);
                        }

                        if (rblChameleonGalleryNGThumbPositionLRTB.SelectedValue == "4" && cbChameleonGalleryNestedExpand.Checked)
                        {
                            tbChameleonGalleryThumbStripHeight.Text = (Convert.ToInt32(tbChameleonGalleryThumbStripHeight.Text) - Convert.ToInt32(tbChameleonGalleryCategoryHeight.Text)).ToString();
                        }
                    }

                    if (captionDisplay)
                    {
                        if (rblChameleonGalleryTitleDescPositionInOut.SelectedValue == "1")
                        {
                            if (rblChameleonGalleryCaptionPositionLRTB.SelectedValue == "3" && cbChameleonGalleryCaptionExpand.Checked)
                            {
                                tbChameleonGalleryThumbStripHeight.Text = (Convert.ToInt32(tbChameleonGalleryThumbStripHeight.Text) - Convert.ToInt32(tbChameleonGalleryCaptionHeight.Text)).ToString();
                                ThumbAddHeight = ThumbAddHeight + Convert.ToInt32(tbChameleonGalleryCaptionHeight.Text);
                            }

                            if (rblChameleonGalleryCaptionPositionLRTB.SelectedValue == "4" && cbChameleonGalleryCaptionExpand.Checked)
                            {
                                tbChameleonGalleryThumbStripHeight.Text = (Convert.ToInt32(tbChameleonGalleryThumbStripHeight.Text) - Convert.ToInt32(tbChameleonGalleryCaptionHeight.Text)).ToString();
                            }
                        }

                    }

                    if (galleryCaptionDisplay)
                    {
                        if (rblChameleonGalleryGalleryTitleDescPositionInOut.SelectedValue == "1")
                        {
                            if (rblChameleonGalleryGalleryCaptionPositionLRTB.SelectedValue == "3" && cbChameleonGalleryGalleryCaptionExpand.Checked)
                            {
                                tbChameleonGalleryThumbStripHeight.Text = (Convert.ToInt32(tbChameleonGalleryThumbStripHeight.Text) - Convert.ToInt32(tbChameleonGalleryGalleryCaptionHeight.Text)).ToString();
                                ThumbAddHeight = ThumbAddHeight + Convert.ToInt32(tbChameleonGalleryGalleryCaptionHeight.Text);
                            }

                            if (rblChameleonGalleryGalleryCaptionPositionLRTB.SelectedValue == "4" && cbChameleonGalleryGalleryCaptionExpand.Checked)
                            {
                                tbChameleonGalleryThumbStripHeight.Text = (Convert.ToInt32(tbChameleonGalleryThumbStripHeight.Text) - Convert.ToInt32(tbChameleonGalleryGalleryCaptionHeight.Text)).ToString();
                            }
                        }
                    }
                }
            }






            // Next the nested-gallery panel is placed. It mirrors the thumbnail rules with the two
            // roles swapped: thumbnails with a lower priority number stack before it, and the
            // thumbnails' Expand box decides whether a top or bottom strip shortens it. It reads
            // the strip sizes rewritten above. This step runs whether or not nested galleries are
            // displayed.
            if (rblChameleonGalleryNGThumbPositionInOut.SelectedValue == "0")
            {
                if (rblChameleonGalleryNGThumbPositionLRTB.SelectedValue == "3" ||
                    rblChameleonGalleryNGThumbPositionLRTB.SelectedValue == "4")
                {
                    // A top or bottom outside panel spans the full main panel width, and a side
                    // panel spans the full height text, which may be "-1" as described above.
                    tbChameleonGalleryCategoryWitdh.Text = tbChameleonGalleryMainPanelWidth.Text;

                }

                if (rblChameleonGalleryNGThumbPositionLRTB.SelectedValue == "6" ||
                    rblChameleonGalleryNGThumbPositionLRTB.SelectedValue == "5")
                {
                    tbChameleonGalleryCategoryHeight.Text = tbChameleonGalleryMainPanelHeight.Text;

                }

                if (rblChameleonGalleryNGThumbPositionLRTB.SelectedValue == "5")
                {


                    if (cbChameleonGalleryDisplayNestedGalleries.Checked && rblChameleonGalleryThumbnailPositionInOut.SelectedValue == "0")
                    {
                        // Example: a 120 px outside left strip with thumbnail priority 1 against
                        // category priority 2 puts the left panel at X 120. With the priorities
                        // reversed the panel stays at X 0.
                        if (rblChameleonGalleryThumbnailPositionLRTB.SelectedValue == "5" && (Convert.ToInt32(tbChameleonGalleryThumbPriority.Text) < Convert.ToInt32(tbChameleonGalleryCategoryPriority.Text)))
                        {
                            CategoryX = CategoryX + Convert.ToInt32(tbChameleonGalleryThumbStripWitdh.Text);
                        }


                        // The thumbnails' Expand box rules here, mirroring the thumbnail step: an
                        // expanded top strip shortens the side panel and pushes it down, and an
                        // expanded bottom strip only shortens it.
                        if (rblChameleonGalleryThumbnailPositionLRTB.SelectedValue == "3" && cbChameleonGalleryThumbnailsExpand.Checked)
                        {
                            tbChameleonGalleryCategoryHeight.Text = (Convert.ToInt32(tbChameleonGalleryCategoryHeight.Text) - Convert.ToInt32(tbChameleonGalleryThumbStripHeight.Text)).ToString();
                            CategoryY = CategoryY + Convert.ToInt32(tbChameleonGalleryThumbStripHeight.Text);
                        }

                        if (rblChameleonGalleryThumbnailPositionLRTB.SelectedValue == "4" && cbChameleonGalleryThumbnailsExpand.Checked)
                        {
                            tbChameleonGalleryCategoryHeight.Text = (Convert.ToInt32(tbChameleonGalleryCategoryHeight.Text) - Convert.ToInt32(tbChameleonGalleryThumbStripHeight.Text)).ToString();
                        }
                    }

                    if (captionDisplay)
                    {
                        if (rblChameleonGalleryTitleDescPositionInOut.SelectedValue == "0")
                        {
                            if (rblChameleonGalleryCaptionPositionLRTB.SelectedValue == "3" && cbChameleonGalleryCaptionExpand.Checked)
                            {
                                tbChameleonGalleryCategoryHeight.Text = (Convert.ToInt32(tbChameleonGalleryCategoryHeight.Text) - Convert.ToInt32(tbChameleonGalleryCaptionHeight.Text)).ToString();
                                CategoryY = CategoryY + Convert.ToInt32(tbChameleonGalleryCaptionHeight.Text);
                            }

                            if (rblChameleonGalleryCaptionPositionLRTB.SelectedValue == "4" && cbChameleonGalleryCaptionExpand.Checked)
                            {
                                tbChameleonGalleryCategoryHeight.Text = (Convert.ToInt32(tbChameleonGalleryCategoryHeight.Text) - Convert.ToInt32(tbChameleonGalleryCaptionHeight.Text)).ToString();
                            }
                        }
                    }

                    if (galleryCaptionDisplay)
                    {
                        if (rblChameleonGalleryGalleryTitleDescPositionInOut.SelectedValue == "0")
                        {
                            if (rblChameleonGalleryGalleryCaptionPositionLRTB.SelectedValue == "3" && cbChameleonGalleryGalleryCaptionExpand.Checked)
                            {
                                tbChameleonGalleryCategoryHeight.Text = (Convert.ToInt32(tbChameleonGalleryCategoryHeight.Text) - Convert.ToInt32(tbChameleonGalleryGalleryCaptionHeight.Text)).ToString();
                                CategoryY = CategoryY + Convert.ToInt32(tbChameleonGalleryGalleryCaptionHeight.Text);
                            }

                            if (rblChameleonGalleryGalleryCaptionPositionLRTB.SelectedValue == "4" && cbChameleonGalleryGalleryCaptionExpand.Checked)
                            {
                                tbChameleonGalleryCategoryHeight.Text = (Convert.ToInt32(tbChameleonGalleryCategoryHeight.Text) - Convert.ToInt32(tbChameleonGalleryGalleryCaptionHeight.Text)).ToString();
                            }
                        }
                    }


                }


                // Right outside panel: X starts at the image box width. The width of an outside
                // left thumbnail strip is always added, while a right strip is added only when its
                // priority number is lower. Example: 900 panel, 100 px right strip with priority 1
                // and a 150 px right panel with priority 2 give a 650 box and X 750.
                if (rblChameleonGalleryNGThumbPositionLRTB.SelectedValue == "6")
                {

                    CategoryX = CategoryX + SmallBoxWidth;

                    if (rblChameleonGalleryThumbnailPositionInOut.SelectedValue == "0")
                    {
                        if (rblChameleonGalleryThumbnailPositionLRTB.SelectedValue == "5")
                        {
                            CategoryX = CategoryX + Convert.ToInt32(tbChameleonGalleryThumbStripWitdh.Text);
                        }

                        if (rblChameleonGalleryThumbnailPositionLRTB.SelectedValue == "6" && (Convert.ToInt32(tbChameleonGalleryThumbPriority.Text) < Convert.ToInt32(tbChameleonGalleryCategoryPriority.Text)))
                        {
                            CategoryX = CategoryX + Convert.ToInt32(tbChameleonGalleryThumbStripWitdh.Text);
                        }

                        if (rblChameleonGalleryThumbnailPositionLRTB.SelectedValue == "3" && cbChameleonGalleryThumbnailsExpand.Checked)
                        {
                            tbChameleonGalleryCategoryHeight.Text = (Convert.ToInt32(tbChameleonGalleryCategoryHeight.Text) - Convert.ToInt32(tbChameleonGalleryThumbStripHeight.Text)).ToString();
                            CategoryY = CategoryY + Convert.ToInt32(tbChameleonGalleryThumbStripHeight.Text);
                        }

                        if (rblChameleonGalleryThumbnailPositionLRTB.SelectedValue == "4" && cbChameleonGalleryThumbnailsExpand.Checked)
                        {
                            tbChameleonGalleryCategoryHeight.Text = (Convert.ToInt32(tbChameleonGalleryCategoryHeight.Text) - Convert.ToInt32(tbChameleonGalleryThumbStripHeight.Text)).ToString();
                        }
                    }

                    if (captionDisplay)
                    {
                        if (rblChameleonGalleryTitleDescPositionInOut.SelectedValue == "0")
                        {
                            if (rblChameleonGalleryCaptionPositionLRTB.SelectedValue == "3" && cbChameleonGalleryCaptionExpand.Checked)
                            {
                                tbChameleonGalleryCategoryHeight.Text = (Convert.ToInt32(tbChameleonGalleryCategoryHeight.Text) - Convert.ToInt32(tbChameleonGalleryCaptionHeight.Text)).ToString();
                                CategoryY = CategoryY + Convert.ToInt32(tbChameleonGalleryCaptionHeight.Text);
                            }

                            if (rblChameleonGalleryCaptionPositionLRTB.SelectedValue == "4" && cbChameleonGalleryCaptionExpand.Checked)
                            {
                                tbChameleonGalleryCategoryHeight.Text = (Convert.ToInt32(tbChameleonGalleryCategoryHeight.Text) - Convert.ToInt32(tbChameleonGalleryCaptionHeight.Text)).ToString();
                            }
                        }
                    }

                    if (galleryCaptionDisplay)
                    {
                        if (rblChameleonGalleryGalleryTitleDescPositionInOut.SelectedValue == "0")
                        {
                            if (rblChameleonGalleryGalleryCaptionPositionLRTB.SelectedValue == "3" && cbChameleonGalleryGalleryCaptionExpand.Checked)
                            {
                                tbChameleonGalleryCategoryHeight.Text = (Convert.ToInt32(tbChameleonGalleryCategoryHeight.Text) - Convert.ToInt32(tbChameleonGalleryGalleryCaptionHeight.Text)).ToString();
                                CategoryY = CategoryY + Convert.ToInt32(tbChameleonGalleryGalleryCaptionHeight.Text);
                            }

                            if (rblChameleonGalleryGalleryCaptionPositionLRTB.SelectedValue == "4" && cbChameleonGalleryGalleryCaptionExpand.Checked)
                            {
                                tbChameleonGalleryCategoryHeight.Text = (Convert.ToInt32(tbChameleonGalleryCategoryHeight.Text) - Convert.ToInt32(tbChameleonGalleryGalleryCaptionHeight.Text)).ToString();
                            }
                        }
                    }
                }


                // Bottom outside panel: Y starts at the bottom edge of the image box and moves
                // down past a bottom strip and any outside captions whose priority number is lower
                // than the category's.
                if (rblChameleonGalleryNGThumbPositionLRTB.SelectedValue == "4")
                {



                    CategoryY = CategoryY + SmallBoxHeight + ImapgePanelWitdhY;
                    if (cbChameleonGalleryDisplayNestedGalleries.Checked && rblChameleonGalleryThumbnailPositionInOut.SelectedValue == "0")
                    {
                        if (rblChameleonGalleryThumbnailPositionLRTB.SelectedValue == "4" && (Convert.ToInt32(tbChameleonGalleryThumbPriority.Text) < Convert.ToInt32(tbChameleonGalleryCategoryPriority.Text)))
                        {
                            CategoryY = CategoryY + Convert.ToInt32(tbChameleonGalleryThumbStripHeight.Text);
                        }


                        // Here the nested panel's own Expand box decides. With it unchecked, a
                        // side thumbnail strip narrows the panel, and a left strip also moves it
                        // right. Example: width 900 and a 120 px left strip give width 780 at X
                        // 120.
                        if (rblChameleonGalleryThumbnailPositionLRTB.SelectedValue == "5" && !(cbChameleonGalleryNestedExpand.Checked))
                        {
                            CategoryX = CategoryX + Convert.ToInt32(tbChameleonGalleryThumbStripWitdh.Text);
                            tbChameleonGalleryCategoryWitdh.Text = (Convert.ToInt32(tbChameleonGalleryCategoryWitdh.Text) - Convert.ToInt32(tbChameleonGalleryThumbStripWitdh.Text)).ToString();

                        }

                        if (rblChameleonGalleryThumbnailPositionLRTB.SelectedValue == "6" && !(cbChameleonGalleryNestedExpand.Checked))
                        {
                            tbChameleonGalleryCategoryWitdh.Text = (Convert.ToInt32(tbChameleonGalleryCategoryWitdh.Text) - Convert.ToInt32(tbChameleonGalleryThumbStripWitdh.Text)).ToString();

                        }


                    }

                    // Outside captions on the top or bottom with a lower priority number than the
                    // category each add their height to the panel's Y.
                    if (captionDisplay)
                    {
                        if (rblChameleonGalleryTitleDescPositionInOut.SelectedValue == "0")
                        {
                            if (rblChameleonGalleryCaptionPositionLRTB.SelectedValue == "3" && (Convert.ToInt32(tbChameleonGalleryCaptionPriority.Text) < Convert.ToInt32(tbChameleonGalleryCategoryPriority.Text)))
                            {
                                CategoryY = CategoryY + Convert.ToInt32(tbChameleonGalleryCaptionHeight.Text);
                            }

                            if (rblChameleonGalleryCaptionPositionLRTB.SelectedValue == "4" && (Convert.ToInt32(tbChameleonGalleryCaptionPriority.Text) < Convert.ToInt32(tbChameleonGalleryCategoryPriority.Text)))
                            {
                                CategoryY = CategoryY + Convert.ToInt32(tbChameleonGalleryCaptionHeight.Text);
                            }
                        }
                    }

                    if (galleryCaptionDisplay)
                    {
                        if (rblChameleonGalleryGalleryTitleDescPositionInOut.SelectedValue == "0")
                        {
                            if (rblChameleonGalleryGalleryCaptionPositionLRTB.SelectedValue == "3" && (Convert.ToInt32(tbChameleonGalleryGalleryCaptionPriority.Text) < Convert.ToInt32(tbChameleonGalleryCategoryPriority.Text)))
                            {
                                CategoryY = CategoryY + Convert.ToInt32(tbChameleonGalleryGalleryCaptionHeight.Text);
                            }

                            if (rblChameleonGalleryGalleryCaptionPositionLRTB.SelectedValue == "4" && (Convert.ToInt32(tbChameleonGalleryGalleryCaptionPriority.Text) < Convert.ToInt32(tbChameleonGalleryCategoryPriority.Text)))
                            {
                                CategoryY = CategoryY + Convert.ToInt32(tbChameleonGalleryGalleryCaptionHeight.Text);
                            }
                        }
                    }

                }

                // Top outside panel: Y starts at 0 and moves down past a top strip or top captions
                // with a lower priority number. Side strips narrow it when the panel's Expand box
                // is unchecked.
                if (rblChameleonGalleryNGThumbPositionLRTB.SelectedValue == "3")
                {



                    if (rblChameleonGalleryThumbnailPositionInOut.SelectedValue == "0")
                    {
                        if (rblChameleonGalleryThumbnailPositionLRTB.SelectedValue == "3" && (Convert.ToInt32(tbChameleonGalleryThumbPriority.Text) < Convert.ToInt32(tbChameleonGalleryCategoryPriority.Text)))
                        {
                            CategoryY = CategoryY + Convert.ToInt32(tbChameleonGalleryThumbStripHeight.Text);
                        }


                        if (rblChameleonGalleryThumbnailPositionLRTB.SelectedValue == "5" && !(cbChameleonGalleryNestedExpand.Checked))
                        {
                            CategoryX = CategoryX + Convert.ToInt32(tbChameleonGalleryThumbStripWitdh.Text);
                            tbChameleonGalleryCategoryWitdh.Text = (Convert.ToInt32(tbChameleonGalleryCategoryWitdh.Text) - Convert.ToInt32(tbChameleonGalleryThumbStripWitdh.Text)).ToString();

                        }

                        if (rblChameleonGalleryThumbnailPositionLRTB.SelectedValue == "6" && !(cbChameleonGalleryNestedExpand.Checked))
                        {
                            tbChameleonGalleryCategoryWitdh.Text = (Convert.ToInt32(tbChameleonGalleryCategoryWitdh.Text) - Convert.ToInt32(tbChameleonGalleryThumbStripWitdh.Text)).ToString();

                        }

                    }

                    if (captionDisplay)
                    {
                        if (rblChameleonGalleryTitleDescPositionInOut.SelectedValue == "0")
                        {
                            if (rblChameleonGalleryCaptionPositionLRTB.SelectedValue == "3" && (Convert.ToInt32(tbChameleonGalleryCaptionPriority.Text) < Convert.ToInt32(tbChameleonGalleryCategoryPriority.Text)))
                            {
                                CategoryY = CategoryY + Convert.ToInt32(tbChameleonGalleryCaptionHeight.Text);
                            }
                        }
                    }

                    if (galleryCaptionDisplay)
                    {
                        if (rblChameleonGalleryGalleryTitleDescPositionInOut.SelectedValue == "0")
                        {
                            if (rblChameleonGalleryGalleryCaptionPositionLRTB.SelectedValue == "3" && (Convert.ToInt32(tbChameleonGalleryGalleryCaptionPriority.Text) < Convert.ToInt32(tbChameleonGalleryCategoryPriority.Text)))
                            {
                                CategoryY = CategoryY + Convert.ToInt32(tbChameleonGalleryGalleryCaptionHeight.Text);
                            }
                        }

                    }
                }
            }
            else if (rblChameleonGalleryNGThumbPositionInOut.SelectedValue == "1")
            {


                CategoryY = ImapgePanelWitdhY;
                CategoryX = ImapgePanelWitdhX;

                if (rblChameleonGalleryNGThumbPositionLRTB.SelectedValue == "3" ||
                    rblChameleonGalleryNGThumbPositionLRTB.SelectedValue == "4")
                {
                    tbChameleonGalleryCategoryWitdh.Text = SmallBoxWidth.ToString();

                }

                if (rblChameleonGalleryNGThumbPositionLRTB.SelectedValue == "6" ||
                    rblChameleonGalleryNGThumbPositionLRTB.SelectedValue == "5")
                {
                    tbChameleonGalleryCategoryHeight.Text = SmallBoxHeight.ToString();

                }

                if (rblChameleonGalleryNGThumbPositionLRTB.SelectedValue == "5")
                {
                    if (rblChameleonGalleryThumbnailPositionInOut.SelectedValue == "1")
                    {
                        if (rblChameleonGalleryThumbnailPositionLRTB.SelectedValue == "5" && (Convert.ToInt32(tbChameleonGalleryThumbPriority.Text) < Convert.ToInt32(tbChameleonGalleryCategoryPriority.Text)))
                        {
                            CategoryX = CategoryX + Convert.ToInt32(tbChameleonGalleryThumbStripWitdh.Text);
                        }


                        if (rblChameleonGalleryThumbnailPositionLRTB.SelectedValue == "3" && cbChameleonGalleryThumbnailsExpand.Checked)
                        {
                            tbChameleonGalleryCategoryHeight.Text = (Convert.ToInt32(tbChameleonGalleryCategoryHeight.Text) - Convert.ToInt32(tbChameleonGalleryThumbStripHeight.Text)).ToString();
                            CategoryY = CategoryY + Convert.ToInt32(tbChameleonGalleryThumbStripHeight.Text);
                        }

                        if (rblChameleonGalleryThumbnailPositionLRTB.SelectedValue == "4" && cbChameleonGalleryThumbnailsExpand.Checked)
                        {
                            tbChameleonGalleryCategoryHeight.Text = (Convert.ToInt32(tbChameleonGalleryCategoryHeight.Text) - Convert.ToInt32(tbChameleonGalleryThumbStripHeight.Text)).ToString();
                        }
                    }

                    if (captionDisplay)
                    {
                        if (rblChameleonGalleryTitleDescPositionInOut.SelectedValue == "1")
                        {
                            if (rblChameleonGalleryCaptionPositionLRTB.SelectedValue == "3" && cbChameleonGalleryCaptionExpand.Checked)
                            {
                                tbChameleonGalleryCategoryHeight.Text = (Convert.ToInt32(tbChameleonGalleryCategoryHeight.Text) - Convert.ToInt32(tbChameleonGalleryCaptionHeight.Text)).ToString();
                                CategoryY = CategoryY + Convert.ToInt32(tbChameleonGalleryCaptionHeight.Text);
                            }

                            if (rblChameleonGalleryCaptionPositionLRTB.SelectedValue == "4" && cbChameleonGalleryCaptionExpand.Checked)
                            {
                                tbChameleonGalleryCategoryHeight.Text = (Convert.ToInt32(tbChameleonGalleryCategoryHeight.Text) - Convert.ToInt32(tbChameleonGalleryCaptionHeight.Text)).ToString();
                            }
                        }
                    }

                    if (galleryCaptionDisplay)
                    {
                        if (rblChameleonGalleryGalleryTitleDescPositionInOut.SelectedValue == "1")
                        {
                            if (rblChameleonGalleryGalleryCaptionPositionLRTB.SelectedValue == "3" && cbChameleonGalleryGalleryCaptionExpand.Checked)
                            {
                                tbChameleonGalleryCategoryHeight.Text = (Convert.ToInt32(tbChameleonGalleryCategoryHeight.Text) - Convert.ToInt32(tbChameleonGalleryGalleryCaptionHeight.Text)).ToString();
                                CategoryY = CategoryY + Convert.ToInt32(tbChameleonGalleryGalleryCaptionHeight.Text);
                            }

                            if (rblChameleonGalleryGalleryCaptionPositionLRTB.SelectedValue == "4" && cbChameleonGalleryGalleryCaptionExpand.Checked)
                            {
                                tbChameleonGalleryCategoryHeight.Text = (Convert.ToInt32(tbChameleonGalleryCategoryHeight.Text) - Convert.ToInt32(tbChameleonGalleryGalleryCaptionHeight.Text)).ToString();
                            }
                        }
                    }


                }


                if (rblChameleonGalleryNGThumbPositionLRTB.SelectedValue == "3")
                {

                    // Y restarts at the image offset, then moves down past overlaid top neighbours
                    // with a lower priority number.
                    CategoryY = ImapgePanelWitdhY;

                    if (rblChameleonGalleryThumbnailPositionInOut.SelectedValue == "1")
                    {
                        if (rblChameleonGalleryThumbnailPositionLRTB.SelectedValue == "3" && (Convert.ToInt32(tbChameleonGalleryThumbPriority.Text) < Convert.ToInt32(tbChameleonGalleryCategoryPriority.Text)))
                        {
                            CategoryY = CategoryY + Convert.ToInt32(tbChameleonGalleryThumbStripHeight.Text);
                        }


                        if (rblChameleonGalleryThumbnailPositionLRTB.SelectedValue == "5" && !(cbChameleonGalleryNestedExpand.Checked))
                        {
                            CategoryX = CategoryX + Convert.ToInt32(tbChameleonGalleryThumbStripWitdh.Text);
                            tbChameleonGalleryCategoryWitdh.Text = (Convert.ToInt32(tbChameleonGalleryCategoryWitdh.Text) - Convert.ToInt32(tbChameleonGalleryThumbStripWitdh.Text)).ToString();

                        }

                        if (rblChameleonGalleryThumbnailPositionLRTB.SelectedValue == "6" && !(cbChameleonGalleryNestedExpand.Checked))
                        {
                            tbChameleonGalleryCategoryWitdh.Text = (Convert.ToInt32(tbChameleonGalleryCategoryWitdh.Text) - Convert.ToInt32(tbChameleonGalleryThumbStripWitdh.Text)).ToString();

                        }
                    }

                    if (captionDisplay)
                    {
                        if (rblChameleonGalleryTitleDescPositionInOut.SelectedValue == "1")
                        {
                            if (rblChameleonGalleryCaptionPositionLRTB.SelectedValue == "3" && (Convert.ToInt32(tbChameleonGalleryCaptionPriority.Text) < Convert.ToInt32(tbChameleonGalleryCategoryPriority.Text)))
                            {
                                CategoryY = CategoryY + Convert.ToInt32(tbChameleonGalleryCaptionHeight.Text);
                            }
                        }
                    }

                    if (galleryCaptionDisplay)
                    {
                        if (rblChameleonGalleryGalleryTitleDescPositionInOut.SelectedValue == "1")
                        {
                            if (rblChameleonGalleryGalleryCaptionPositionLRTB.SelectedValue == "3" && (Convert.ToInt32(tbChameleonGalleryGalleryCaptionPriority.Text) < Convert.ToInt32(tbChameleonGalleryCategoryPriority.Text)))
                            {
                                CategoryY = CategoryY + Convert.ToInt32(tbChameleonGalleryGalleryCaptionHeight.Text);
                            }
                        }
                    }
                }

                if (rblChameleonGalleryNGThumbPositionLRTB.SelectedValue == "4")
                {


                    // Overlaid bottom panel: Y is the bottom of the image box minus the panel's
                    // height. Example: offset 40, box 460 and panel 80 give Y 420. A
                    // lower-numbered overlaid bottom strip of 100 lifts it to 320, leaving the
                    // strip at the edge.
                    CategoryY = SmallBoxHeight + ImapgePanelWitdhY - Convert.ToInt32(tbChameleonGalleryCategoryHeight.Text);
                    if (rblChameleonGalleryThumbnailPositionInOut.SelectedValue == "1")
                    {
                        if (rblChameleonGalleryThumbnailPositionLRTB.SelectedValue == "4" && (Convert.ToInt32(tbChameleonGalleryThumbPriority.Text) < Convert.ToInt32(tbChameleonGalleryCategoryPriority.Text)))
                        {
                            CategoryY = CategoryY - Convert.ToInt32(tbChameleonGalleryThumbStripHeight.Text);
                        }


                        // As in the outside case, side strips narrow the panel only when the
                        // panel's own Expand box is unchecked.
                        if (rblChameleonGalleryThumbnailPositionLRTB.SelectedValue == "5" && !(cbChameleonGalleryNestedExpand.Checked))
                        {
                            CategoryX = CategoryX + Convert.ToInt32(tbChameleonGalleryThumbStripWitdh.Text);
                            tbChameleonGalleryCategoryWitdh.Text = (Convert.ToInt32(tbChameleonGalleryCategoryWitdh.Text) - Convert.ToInt32(tbChameleonGalleryThumbStripWitdh.Text)).ToString();

                        }

                        if (rblChameleonGalleryThumbnailPositionLRTB.SelectedValue == "6" && !(cbChameleonGalleryNestedExpand.Checked))
                        {
                            tbChameleonGalleryCategoryWitdh.Text = (Convert.ToInt32(tbChameleonGalleryCategoryWitdh.Text) - Convert.ToInt32(tbChameleonGalleryThumbStripWitdh.Text)).ToString();

                        }

                    }

                    if (captionDisplay)
                    {
                        if (rblChameleonGalleryTitleDescPositionInOut.SelectedValue == "1")
                        {
                            if (rblChameleonGalleryCaptionPositionLRTB.SelectedValue == "4" && (Convert.ToInt32(tbChameleonGalleryCaptionPriority.Text) < Convert.ToInt32(tbChameleonGalleryCategoryPriority.Text)))
                            {
                                CategoryY = CategoryY - Convert.ToInt32(tbChameleonGalleryCaptionHeight.Text);
                            }
                        }
                    }

                    if (galleryCaptionDisplay)
                    {
                        if (rblChameleonGalleryGalleryTitleDescPositionInOut.SelectedValue == "1")
                        {
                            if (rblChameleonGalleryGalleryCaptionPositionLRTB.SelectedValue == "4" && (Convert.ToInt32(tbChameleonGalleryGalleryCaptionPriority.Text) < Convert.ToInt32(tbChameleonGalleryCategoryPriority.Text)))
                            {
                                CategoryY = CategoryY - Convert.ToInt32(tbChameleonGalleryGalleryCaptionHeight.Text);
                            }
                        }

                    }
                }

                if (rblChameleonGalleryNGThumbPositionLRTB.SelectedValue == "6")
                {

                    // Overlaid right panel: X is the right edge of the image box minus the panel's
                    // width. A lower-numbered overlaid right strip pushes it further left by the
                    // strip's width. Example: offset 0, box 650 and panel 150 give X 500, or 400
                    // with a 100 px strip.
                    CategoryX = SmallBoxWidth + ImapgePanelWitdhX - Convert.ToInt32(tbChameleonGalleryCategoryWitdh.Text);

                    if (rblChameleonGalleryThumbnailPositionInOut.SelectedValue == "1")
                    {
                        if (rblChameleonGalleryThumbnailPositionLRTB.SelectedValue == "6" && (Convert.ToInt32(tbChameleonGalleryThumbPriority.Text) < Convert.ToInt32(tbChameleonGalleryCategoryPriority.Text)))
                        {
                            CategoryX = CategoryX - Convert.ToInt32(tbChameleonGalleryThumbStripWitdh.Text);
                        }


                        if (rblChameleonGalleryThumbnailPositionLRTB.SelectedValue == "3" && (cbChameleonGalleryThumbnailsExpand.Checked))
                        {
                            CategoryY = CategoryY + Convert.ToInt32(tbChameleonGalleryThumbStripHeight.Text);
                            tbChameleonGalleryCategoryHeight.Text = (Convert.ToInt32(tbChameleonGalleryCategoryHeight.Text) - Convert.ToInt32(tbChameleonGalleryThumbStripHeight.Text)).ToString();

                        }

                        if (rblChameleonGalleryThumbnailPositionLRTB.SelectedValue == "4" && (cbChameleonGalleryThumbnailsExpand.Checked))
                        {
                            tbChameleonGalleryCategoryHeight.Text = (Convert.ToInt32(tbChameleonGalleryCategoryHeight.Text) - Convert.ToInt32(tbChameleonGalleryThumbStripHeight.Text)).ToString();

                        }
                    }

                    if (captionDisplay)
                    {
                        if (rblChameleonGalleryTitleDescPositionInOut.SelectedValue == "1")
                        {
                            if (rblChameleonGalleryCaptionPositionLRTB.SelectedValue == "3" && cbChameleonGalleryCaptionExpand.Checked)
                            {
                                tbChameleonGalleryCategoryHeight.Text = (Convert.ToInt32(tbChameleonGalleryCategoryHeight.Text) - Convert.ToInt32(tbChameleonGalleryCaptionHeight.Text)).ToString();
                                CategoryY = CategoryY + Convert.ToInt32(tbChameleonGalleryCaptionHeight.Text);
                            }

                            if (rblChameleonGalleryCaptionPositionLRTB.SelectedValue == "4" && cbChameleonGalleryCaptionExpand.Checked)
                            {
                                tbChameleonGalleryCategoryHeight.Text = (Convert.ToInt32(tbChameleonGalleryCategoryHeight.Text) - Convert.ToInt32(tbChameleonGalleryCaptionHeight.Text)).ToString();
                            }
                        }
                    }

                    if (galleryCaptionDisplay)
                    {
                        if (rblChameleonGalleryGalleryTitleDescPositionInOut.SelectedValue == "1")
                        {
                            if (rblChameleonGalleryGalleryCaptionPositionLRTB.SelectedValue == "3" && cbChameleonGalleryGalleryCaptionExpand.Checked)
                            {
                                tbChameleonGalleryCategoryHeight.Text = (Convert.ToInt32(tbChameleonGalleryCategoryHeight.Text) - Convert.ToInt32(tbChameleonGalleryGalleryCaptionHeight.Text)).ToString();
                                CategoryY = CategoryY + Convert.ToInt32(tbChameleonGalleryGalleryCaptionHeight.Text);
                            }

                            if (rblChameleonGalleryGalleryCaptionPositionLRTB.SelectedValue == "4" && cbChameleonGalleryGalleryCaptionExpand.Checked)
                            {
                                tbChameleonGalleryCategoryHeight.Text = (Convert.ToInt32(tbChameleonGalleryCategoryHeight.Text) - Convert.ToInt32(tbChameleonGalleryGalleryCaptionHeight.Text)).ToString();
                            }
                        }

                    }
                }
            }



            // Next comes the media caption. It reads the strip and nested panel sizes as rewritten
            // above. An outside caption starts at the full main panel width. The caption's own
            // Expand box decides whether side strips and side nested panels narrow it, and a left
            // one also shifts it right.
            if (rblChameleonGalleryTitleDescPositionInOut.SelectedValue == "0")
            {
                CaptionWitdh = Convert.ToInt32(tbChameleonGalleryMainPanelWidth.Text);

                if (rblChameleonGalleryCaptionPositionLRTB.SelectedValue == "3")
                {
                    // Top outside caption: Y starts at 0 and moves down past a top strip, a top
                    // nested panel, shown only when nested galleries are displayed, and a top
                    // gallery caption, each only when that neighbour's priority number is lower
                    // than the caption's.
                    CaptionX = 0;

                    CaptionY = 0;



                    if (rblChameleonGalleryThumbnailPositionInOut.SelectedValue == "0")
                    {
                        if (rblChameleonGalleryThumbnailPositionLRTB.SelectedValue == "3" && (Convert.ToInt32(tbChameleonGalleryThumbPriority.Text) < Convert.ToInt32(tbChameleonGalleryCaptionPriority.Text)))
                        {
                            CaptionY = CaptionY + Convert.ToInt32(tbChameleonGalleryThumbStripHeight.Text);
                        }

                        // Example: width 900 with the caption's Expand box unchecked and a 120 px
                        // outside left strip gives width 780 at X 120. A right strip reduces the
                        // width only.
                        if (rblChameleonGalleryThumbnailPositionLRTB.SelectedValue == "5" && !(cbChameleonGalleryCaptionExpand.Checked))
                        {
                            CaptionX = CaptionX + Convert.ToInt32(tbChameleonGalleryThumbStripWitdh.Text);
                            CaptionWitdh = CaptionWitdh - Convert.ToInt32(tbChameleonGalleryThumbStripWitdh.Text);
                        }

                        if (rblChameleonGalleryThumbnailPositionLRTB.SelectedValue == "6" && !(cbChameleonGalleryCaptionExpand.Checked))
                        {
                            CaptionWitdh = CaptionWitdh - Convert.ToInt32(tbChameleonGalleryThumbStripWitdh.Text);
                        }


                    }


                    if (cbChameleonGalleryDisplayNestedGalleries.Checked && rblChameleonGalleryNGThumbPositionInOut.SelectedValue == "0")
                    {
                        if (rblChameleonGalleryNGThumbPositionLRTB.SelectedValue == "3" && (Convert.ToInt32(tbChameleonGalleryCategoryPriority.Text) < Convert.ToInt32(tbChameleonGalleryCaptionPriority.Text)))
                        {
                            CaptionY = CaptionY + Convert.ToInt32(tbChameleonGalleryCategoryHeight.Text);
                        }


                        if (rblChameleonGalleryNGThumbPositionLRTB.SelectedValue == "5" && !(cbChameleonGalleryCaptionExpand.Checked))
                        {
                            CaptionX = CaptionX + Convert.ToInt32(tbChameleonGalleryCategoryWitdh.Text);

                            CaptionWitdh = CaptionWitdh - Convert.ToInt32(tbChameleonGalleryCategoryWitdh.Text);

                        }

                        if (rblChameleonGalleryNGThumbPositionLRTB.SelectedValue == "6" && !(cbChameleonGalleryCaptionExpand.Checked))
                        {

                            CaptionWitdh = CaptionWitdh - Convert.ToInt32(tbChameleonGalleryCategoryWitdh.Text);

                        }


                    }

                    if (galleryCaptionDisplay)
                    {
                        if (rblChameleonGalleryGalleryTitleDescPositionInOut.SelectedValue == "0")
                        {
                            if (rblChameleonGalleryGalleryCaptionPositionLRTB.SelectedValue == "3" && (Convert.ToInt32(tbChameleonGalleryGalleryCaptionPriority.Text) < Convert.ToInt32(tbChameleonGalleryCaptionPriority.Text)))
                            {
                                CaptionY = CaptionY + Convert.ToInt32(tbChameleonGalleryGalleryCaptionHeight.Text);
                            }
                        }
                    }

                }

                // Bottom outside caption: X and Y restart at 0. Y adds the strip height when the
                // strip is at the bottom with a higher priority number than the caption, and adds
                // the nested panel height under the same test. A bottom gallery caption counts
                // when its number is lower. Example: a bottom strip of 100 with priority 3 against
                // caption priority 2 gives Y 100.
                if (rblChameleonGalleryCaptionPositionLRTB.SelectedValue == "4")
                {
                    CaptionX = 0;
                    CaptionY = 0;

                    if (rblChameleonGalleryThumbnailPositionInOut.SelectedValue == "0")
                    {
                        if (rblChameleonGalleryThumbnailPositionLRTB.SelectedValue == "4" && (Convert.ToInt32(tbChameleonGalleryThumbPriority.Text) > Convert.ToInt32(tbChameleonGalleryCaptionPriority.Text)))
                        {
                            CaptionY = CaptionY + Convert.ToInt32(tbChameleonGalleryThumbStripHeight.Text);
                        }

                        if (rblChameleonGalleryThumbnailPositionLRTB.SelectedValue == "5" && !(cbChameleonGalleryCaptionExpand.Checked))
                        {
                            CaptionX = CaptionX + Convert.ToInt32(tbChameleonGalleryThumbStripWitdh.Text);
                            CaptionWitdh = CaptionWitdh - Convert.ToInt32(tbChameleonGalleryThumbStripWitdh.Text);


                        }

                        if (rblChameleonGalleryThumbnailPositionLRTB.SelectedValue == "6" && !(cbChameleonGalleryCaptionExpand.Checked))
                        {

                            CaptionWitdh = CaptionWitdh - Convert.ToInt32(tbChameleonGalleryThumbStripWitdh.Text);


                        }
                    }

                    if (cbChameleonGalleryDisplayNestedGalleries.Checked && rblChameleonGalleryNGThumbPositionInOut.SelectedValue == "0")
                    {
                        if (rblChameleonGalleryNGThumbPositionLRTB.SelectedValue == "4" && (Convert.ToInt32(tbChameleonGalleryCategoryPriority.Text) > Convert.ToInt32(tbChameleonGalleryCaptionPriority.Text)))
                        {
                            CaptionY = CaptionY + Convert.ToInt32(tbChameleonGalleryCategoryHeight.Text);
                        }


                        if (rblChameleonGalleryNGThumbPositionLRTB.SelectedValue == "5" && !(cbChameleonGalleryCaptionExpand.Checked))
                        {
                            CaptionX = CaptionX + Convert.ToInt32(tbChameleonGalleryCategoryWitdh.Text);
                            CaptionWitdh = CaptionWitdh - Convert.ToInt32(tbChameleonGalleryCategoryWitdh.Text);

                        }

                        if (rblChameleonGalleryNGThumbPositionLRTB.SelectedValue == "6" && !(cbChameleonGalleryCaptionExpand.Checked))
                        {

                            CaptionWitdh = CaptionWitdh - Convert.ToInt32(tbChameleonGalleryCategoryWitdh.Text);

                        }


                    }

                    if (galleryCaptionDisplay)
                    {
                        if (rblChameleonGalleryGalleryTitleDescPositionInOut.SelectedValue == "0")
                        {
                            if (rblChameleonGalleryGalleryCaptionPositionLRTB.SelectedValue == "4" && (Convert.ToInt32(tbChameleonGalleryGalleryCaptionPriority.Text) < Convert.ToInt32(tbChameleonGalleryCaptionPriority.Text)))
                            {
                                CaptionY = CaptionY + Convert.ToInt32(tbChameleonGalleryGalleryCaptionHeight.Text);
                            }

                        }
                    }

                }



            }
            else if (rblChameleonGalleryTitleDescPositionInOut.SelectedValue == "1")
            {
                // An overlaid caption starts at the image box width and offset instead of the main
                // panel's, so it stays inside the image.
                CaptionWitdh = SmallBoxWidth;

                if (rblChameleonGalleryCaptionPositionLRTB.SelectedValue == "3")
                {
                    CaptionX = ImapgePanelWitdhX;
                    CaptionY = ImapgePanelWitdhY;


                    // Only overlaid neighbours are considered. A lower-numbered overlaid top strip
                    // or top nested panel pushes the caption down, and side ones narrow it when
                    // the caption's Expand box is unchecked.
                    if (rblChameleonGalleryThumbnailPositionInOut.SelectedValue == "1")
                    {
                        if (rblChameleonGalleryThumbnailPositionLRTB.SelectedValue == "3" && (Convert.ToInt32(tbChameleonGalleryThumbPriority.Text) < Convert.ToInt32(tbChameleonGalleryCaptionPriority.Text)))
                        {
                            CaptionY = CaptionY + Convert.ToInt32(tbChameleonGalleryThumbStripHeight.Text);
                        }

                        if (rblChameleonGalleryThumbnailPositionLRTB.SelectedValue == "5" && !(cbChameleonGalleryCaptionExpand.Checked))
                        {
                            CaptionX = CaptionX + Convert.ToInt32(tbChameleonGalleryThumbStripWitdh.Text);
                            CaptionWitdh = CaptionWitdh - Convert.ToInt32(tbChameleonGalleryThumbStripWitdh.Text);


                        }

                        if (rblChameleonGalleryThumbnailPositionLRTB.SelectedValue == "6" && !(cbChameleonGalleryCaptionExpand.Checked))
                        {

                            CaptionWitdh = CaptionWitdh - Convert.ToInt32(tbChameleonGalleryThumbStripWitdh.Text);


                        }
                    }

                    if (cbChameleonGalleryDisplayNestedGalleries.Checked && rblChameleonGalleryNGThumbPositionInOut.SelectedValue == "1")
                    {
                        if (rblChameleonGalleryNGThumbPositionLRTB.SelectedValue == "3" && (Convert.ToInt32(tbChameleonGalleryCategoryPriority.Text) < Convert.ToInt32(tbChameleonGalleryCaptionPriority.Text)))
                        {
                            CaptionY = CaptionY + Convert.ToInt32(tbChameleonGalleryCategoryHeight.Text);
                        }


                        if (rblChameleonGalleryNGThumbPositionLRTB.SelectedValue == "5" && !(cbChameleonGalleryCaptionExpand.Checked))
                        {
                            CaptionX = CaptionX + Convert.ToInt32(tbChameleonGalleryCategoryWitdh.Text);
                            CaptionWitdh = CaptionWitdh - Convert.ToInt32(tbChameleonGalleryCategoryWitdh.Text);

                        }

                        if (rblChameleonGalleryNGThumbPositionLRTB.SelectedValue == "6" && !(cbChameleonGalleryCaptionExpand.Checked))
                        {

                            CaptionWitdh = CaptionWitdh - Convert.ToInt32(tbChameleonGalleryCategoryWitdh.Text);

                        }


                    }

                    if (galleryCaptionDisplay)
                    {
                        if (rblChameleonGalleryGalleryTitleDescPositionInOut.SelectedValue == "1")
                        {
                            if (rblChameleonGalleryGalleryCaptionPositionLRTB.SelectedValue == "3" && (Convert.ToInt32(tbChameleonGalleryGalleryCaptionPriority.Text) < Convert.ToInt32(tbChameleonGalleryCaptionPriority.Text)))
                            {
                                CaptionY = CaptionY + Convert.ToInt32(tbChameleonGalleryGalleryCaptionHeight.Text);
                            }

                        }
                    }

                }

                if (rblChameleonGalleryCaptionPositionLRTB.SelectedValue == "4")
                {
                    CaptionX = ImapgePanelWitdhX;
                    // Overlaid bottom caption: Y starts as the main panel height minus the bottom
                    // edge of the image box. Example: panel 600, offset 40 and box 460 give 100.
                    // Overlaid top or bottom strips, nested panels with a lower priority number
                    // and a lower-numbered bottom gallery caption then add their heights.
                    CaptionY = Convert.ToInt32(tbChameleonGalleryMainPanelHeight.Text) - (ImapgePanelWitdhY + SmallBoxHeight);

                    if (rblChameleonGalleryThumbnailPositionInOut.SelectedValue == "1")
                    {
                        if (rblChameleonGalleryThumbnailPositionLRTB.SelectedValue == "3" && (Convert.ToInt32(tbChameleonGalleryThumbPriority.Text) < Convert.ToInt32(tbChameleonGalleryCaptionPriority.Text)))
                        {
                            CaptionY = CaptionY + Convert.ToInt32(tbChameleonGalleryThumbStripHeight.Text);
                        }

                        if (rblChameleonGalleryThumbnailPositionLRTB.SelectedValue == "4" && (Convert.ToInt32(tbChameleonGalleryThumbPriority.Text) < Convert.ToInt32(tbChameleonGalleryCaptionPriority.Text)))
                        {
                            CaptionY = CaptionY + Convert.ToInt32(tbChameleonGalleryThumbStripHeight.Text);
                        }


                        if (rblChameleonGalleryThumbnailPositionLRTB.SelectedValue == "5" && !(cbChameleonGalleryCaptionExpand.Checked))
                        {
                            CaptionX = CaptionX + Convert.ToInt32(tbChameleonGalleryThumbStripWitdh.Text);
                            CaptionWitdh = CaptionWitdh - Convert.ToInt32(tbChameleonGalleryThumbStripWitdh.Text);


                        }

                        if (rblChameleonGalleryThumbnailPositionLRTB.SelectedValue == "6" && !(cbChameleonGalleryCaptionExpand.Checked))
                        {

                            CaptionWitdh = CaptionWitdh - Convert.ToInt32(tbChameleonGalleryThumbStripWitdh.Text);


                        }
                    }

                    if (cbChameleonGalleryDisplayNestedGalleries.Checked && rblChameleonGalleryNGThumbPositionInOut.SelectedValue == "1")
                    {
                        if (rblChameleonGalleryNGThumbPositionLRTB.SelectedValue == "3" && (Convert.ToInt32(tbChameleonGalleryCategoryPriority.Text) < Convert.ToInt32(tbChameleonGalleryCaptionPriority.Text)))
                        {
                            CaptionY = CaptionY + Convert.ToInt32(tbChameleonGalleryCategoryHeight.Text);
                        }

                        if (rblChameleonGalleryNGThumbPositionLRTB.SelectedValue == "4" && (Convert.ToInt32(tbChameleonGalleryCategoryPriority.Text) < Convert.ToInt32(tbChameleonGalleryCaptionPriority.Text)))
                        {
                            CaptionY = CaptionY + Convert.ToInt32(tbChameleonGalleryCategoryHeight.Text);
                        }


                        if (rblChameleonGalleryNGThumbPositionLRTB.SelectedValue == "5" && !(cbChameleonGalleryCaptionExpand.Checked))
                        {
                            CaptionX = CaptionX + Convert.ToInt32(tbChameleonGalleryCategoryWitdh.Text);
                            CaptionWitdh = CaptionWitdh - Convert.ToInt32(tbChameleonGalleryCategoryWitdh.Text);

                        }

                        if (rblChameleonGalleryNGThumbPositionLRTB.SelectedValue == "6" && !(cbChameleonGalleryCaptionExpand.Checked))
                        {

                            CaptionWitdh = CaptionWitdh - Convert.ToInt32(tbChameleonGalleryCategoryWitdh.Text);

                        }


                    }

                    if (galleryCaptionDisplay)
                    {
                        if (rblChameleonGalleryGalleryTitleDescPositionInOut.SelectedValue == "1")
                        {
                            if (rblChameleonGalleryGalleryCaptionPositionLRTB.SelectedValue == "4" && (Convert.ToInt32(tbChameleonGalleryGalleryCaptionPriority.Text) < Convert.ToInt32(tbChameleonGalleryCaptionPriority.Text)))
                            {
                                CaptionY = CaptionY + Convert.ToInt32(tbChameleonGalleryGalleryCaptionHeight.Text);
                            }

                        }
                    }

                }

            }




            // The gallery caption is placed last, with the same rules as the media caption and the
            // two caption roles swapped. The media caption is now the neighbour tested against the
            // gallery caption's priority, under the media caption's displayed flag.
            if (rblChameleonGalleryGalleryTitleDescPositionInOut.SelectedValue == "0")
            {
                GalleryCaptionWitdh = Convert.ToInt32(tbChameleonGalleryMainPanelWidth.Text);

                if (rblChameleonGalleryGalleryCaptionPositionLRTB.SelectedValue == "3")
                {
                    GalleryCaptionX = 0;
                    GalleryCaptionY = 0;

                    if (rblChameleonGalleryThumbnailPositionInOut.SelectedValue == "0")
                    {
                        // Example: an outside top strip of 120 with priority 1 against gallery
                        // caption priority 3 moves the gallery caption to Y 120. A top media
                        // caption of 40 with priority 2 then moves it to 160.
                        if (rblChameleonGalleryThumbnailPositionLRTB.SelectedValue == "3" && (Convert.ToInt32(tbChameleonGalleryThumbPriority.Text) < Convert.ToInt32(tbChameleonGalleryGalleryCaptionPriority.Text)))
                        {
                            GalleryCaptionY = GalleryCaptionY + Convert.ToInt32(tbChameleonGalleryThumbStripHeight.Text);
                        }

                        if (rblChameleonGalleryThumbnailPositionLRTB.SelectedValue == "5" && !(cbChameleonGalleryGalleryCaptionExpand.Checked))
                        {
                            GalleryCaptionX = GalleryCaptionX + Convert.ToInt32(tbChameleonGalleryThumbStripWitdh.Text);
                            GalleryCaptionWitdh = GalleryCaptionWitdh - Convert.ToInt32(tbChameleonGalleryThumbStripWitdh.Text);
                        }

                        if (rblChameleonGalleryThumbnailPositionLRTB.SelectedValue == "6" && !(cbChameleonGalleryGalleryCaptionExpand.Checked))
                        {

                            GalleryCaptionWitdh = GalleryCaptionWitdh - Convert.ToInt32(tbChameleonGalleryThumbStripWitdh.Text);
                        }
                    }

                    if (cbChameleonGalleryDisplayNestedGalleries.Checked && rblChameleonGalleryNGThumbPositionInOut.SelectedValue == "0")
                    {
                        if (rblChameleonGalleryNGThumbPositionLRTB.SelectedValue == "3" && (Convert.ToInt32(tbChameleonGalleryCategoryPriority.Text) < Convert.ToInt32(tbChameleonGalleryGalleryCaptionPriority.Text)))
                        {
                            GalleryCaptionY = GalleryCaptionY + Convert.ToInt32(tbChameleonGalleryCategoryHeight.Text);
                        }


                        if (rblChameleonGalleryNGThumbPositionLRTB.SelectedValue == "5" && !(cbChameleonGalleryGalleryCaptionExpand.Checked))
                        {
                            GalleryCaptionX = GalleryCaptionX + Convert.ToInt32(tbChameleonGalleryCategoryWitdh.Text);

                            GalleryCaptionWitdh = GalleryCaptionWitdh - Convert.ToInt32(tbChameleonGalleryCategoryWitdh.Text);
                        }

                        if (rblChameleonGalleryNGThumbPositionLRTB.SelectedValue == "6" && !(cbChameleonGalleryGalleryCaptionExpand.Checked))
                        {

                            GalleryCaptionWitdh = GalleryCaptionWitdh - Convert.ToInt32(tbChameleonGalleryCategoryWitdh.Text);
                        }
                    }

                    if (captionDisplay)
                    {
                        if (rblChameleonGalleryTitleDescPositionInOut.SelectedValue == "0")
                        {
                            if (rblChameleonGalleryCaptionPositionLRTB.SelectedValue == "3" && (Convert.ToInt32(tbChameleonGalleryCaptionPriority.Text) < Convert.ToInt32(tbChameleonGalleryGalleryCaptionPriority.Text)))
                            {
                                GalleryCaptionY = GalleryCaptionY + Convert.ToInt32(tbChameleonGalleryCaptionHeight.Text);
                            }
                        }
                    }
                }

                if (rblChameleonGalleryGalleryCaptionPositionLRTB.SelectedValue == "4")
                {
                    GalleryCaptionX = 0;
                    GalleryCaptionY = 0;

                    if (rblChameleonGalleryThumbnailPositionInOut.SelectedValue == "0")
                    {
                        // For a bottom outside gallery caption, a bottom strip or bottom nested
                        // panel counts when its priority number is higher than the gallery
                        // caption's, while a bottom media caption counts when its number is lower.
                        // Coordinates restart at 0 as for the media caption.
                        if (rblChameleonGalleryThumbnailPositionLRTB.SelectedValue == "4" && (Convert.ToInt32(tbChameleonGalleryThumbPriority.Text) > Convert.ToInt32(tbChameleonGalleryGalleryCaptionPriority.Text)))
                        {
                            GalleryCaptionY = GalleryCaptionY + Convert.ToInt32(tbChameleonGalleryThumbStripHeight.Text);
                        }

                        if (rblChameleonGalleryThumbnailPositionLRTB.SelectedValue == "5" && !(cbChameleonGalleryGalleryCaptionExpand.Checked))
                        {
                            GalleryCaptionX = GalleryCaptionX + Convert.ToInt32(tbChameleonGalleryThumbStripWitdh.Text);
                            GalleryCaptionWitdh = GalleryCaptionWitdh - Convert.ToInt32(tbChameleonGalleryThumbStripWitdh.Text);
                        }

                        if (rblChameleonGalleryThumbnailPositionLRTB.SelectedValue == "6" && !(cbChameleonGalleryGalleryCaptionExpand.Checked))
                        {

                            GalleryCaptionWitdh = GalleryCaptionWitdh - Convert.ToInt32(tbChameleonGalleryThumbStripWitdh.Text);
                        }
                    }

                    if (cbChameleonGalleryDisplayNestedGalleries.Checked && rblChameleonGalleryNGThumbPositionInOut.SelectedValue == "0")
                    {
                        if (rblChameleonGalleryNGThumbPositionLRTB.SelectedValue == "4" && (Convert.ToInt32(tbChameleonGalleryCategoryPriority.Text) > Convert.ToInt32(tbChameleonGalleryGalleryCaptionPriority.Text)))
                        {
                            GalleryCaptionY = GalleryCaptionY + Convert.ToInt32(tbChameleonGalleryCategoryHeight.Text);
                        }


                        if (rblChameleonGalleryNGThumbPositionLRTB.SelectedValue == "5" && !(cbChameleonGalleryGalleryCaptionExpand.Checked))
                        {
                            GalleryCaptionX = GalleryCaptionX + Convert.ToInt32(tbChameleonGalleryCategoryWitdh.Text);

                            GalleryCaptionWitdh = GalleryCaptionWitdh - Convert.ToInt32(tbChameleonGalleryCategoryWitdh.Text);
                        }

                        if (rblChameleonGalleryNGThumbPositionLRTB.SelectedValue == "6" && !(cbChameleonGalleryGalleryCaptionExpand.Checked))
                        {

                            GalleryCaptionWitdh = GalleryCaptionWitdh - Convert.ToInt32(tbChameleonGalleryCategoryWitdh.Text);
                        }
                    }

                    if (captionDisplay)
                    {
                        if (rblChameleonGalleryTitleDescPositionInOut.SelectedValue == "0")
                        {
                            if (rblChameleonGalleryCaptionPositionLRTB.SelectedValue == "4" && (Convert.ToInt32(tbChameleonGalleryCaptionPriority.Text) < Convert.ToInt32(tbChameleonGalleryGalleryCaptionPriority.Text)))
                            {
                                GalleryCaptionY = GalleryCaptionY + Convert.ToInt32(tbChameleonGalleryCaptionHeight.Text);
                            }
                        }
                    }
                }

            }
            else if (rblChameleonGalleryGalleryTitleDescPositionInOut.SelectedValue == "1")
            {
                // An overlaid gallery caption starts at the image box width and offset, as an
                // overlaid media caption does.
                GalleryCaptionWitdh = SmallBoxWidth;

                if (rblChameleonGalleryGalleryCaptionPositionLRTB.SelectedValue == "3")
                {
                    GalleryCaptionX = ImapgePanelWitdhX;
                    GalleryCaptionY = ImapgePanelWitdhY;

                    if (rblChameleonGalleryThumbnailPositionInOut.SelectedValue == "1")
                    {
                        if (rblChameleonGalleryThumbnailPositionLRTB.SelectedValue == "3" && (Convert.ToInt32(tbChameleonGalleryThumbPriority.Text) < Convert.ToInt32(tbChameleonGalleryGalleryCaptionPriority.Text)))
                        {
                            GalleryCaptionY = GalleryCaptionY + Convert.ToInt32(tbChameleonGalleryThumbStripHeight.Text);
                        }

                        if (rblChameleonGalleryThumbnailPositionLRTB.SelectedValue == "5" && !(cbChameleonGalleryGalleryCaptionExpand.Checked))
                        {
                            GalleryCaptionX = GalleryCaptionX + Convert.ToInt32(tbChameleonGalleryThumbStripWitdh.Text);
                            GalleryCaptionWitdh = GalleryCaptionWitdh - Convert.ToInt32(tbChameleonGalleryThumbStripWitdh.Text);
                        }

                        if (rblChameleonGalleryThumbnailPositionLRTB.SelectedValue == "6" && !(cbChameleonGalleryGalleryCaptionExpand.Checked))
                        {

                            GalleryCaptionWitdh = GalleryCaptionWitdh - Convert.ToInt32(tbChameleonGalleryThumbStripWitdh.Text);
                        }
                    }

                    if (cbChameleonGalleryDisplayNestedGalleries.Checked && rblChameleonGalleryNGThumbPositionInOut.SelectedValue == "1")
                    {
                        if (rblChameleonGalleryNGThumbPositionLRTB.SelectedValue == "3" && (Convert.ToInt32(tbChameleonGalleryCategoryPriority.Text) < Convert.ToInt32(tbChameleonGalleryGalleryCaptionPriority.Text)))
                        {
                            GalleryCaptionY = GalleryCaptionY + Convert.ToInt32(tbChameleonGalleryCategoryHeight.Text);
                        }


                        if (rblChameleonGalleryNGThumbPositionLRTB.SelectedValue == "5" && !(cbChameleonGalleryGalleryCaptionExpand.Checked))
                        {
                            GalleryCaptionX = GalleryCaptionX + Convert.ToInt32(tbChameleonGalleryCategoryWitdh.Text);

                            GalleryCaptionWitdh = GalleryCaptionWitdh - Convert.ToInt32(tbChameleonGalleryCategoryWitdh.Text);
                        }

                        if (rblChameleonGalleryNGThumbPositionLRTB.SelectedValue == "6" && !(cbChameleonGalleryGalleryCaptionExpand.Checked))
                        {

                            GalleryCaptionWitdh = GalleryCaptionWitdh - Convert.ToInt32(tbChameleonGalleryCategoryWitdh.Text);
                        }
                    }

                    if (captionDisplay)
                    {
                        if (rblChameleonGalleryTitleDescPositionInOut.SelectedValue == "1")
                        {
                            if (rblChameleonGalleryCaptionPositionLRTB.SelectedValue == "3" && (Convert.ToInt32(tbChameleonGalleryCaptionPriority.Text) < Convert.ToInt32(tbChameleonGalleryGalleryCaptionPriority.Text)))
                            {
                                GalleryCaptionY = GalleryCaptionY + Convert.ToInt32(tbChameleonGalleryCaptionHeight.Text);
                            }

                        }
                    }

                }

                if (rblChameleonGalleryGalleryCaptionPositionLRTB.SelectedValue == "4")
                {
                    GalleryCaptionX = ImapgePanelWitdhX;
                    // Overlaid bottom gallery caption: Y starts as the main panel height minus the
                    // image box's bottom edge. Example: panel 600, offset 0 and box 500 give 100.
                    // Lower-numbered overlaid neighbours then add their heights.
                    GalleryCaptionY = Convert.ToInt32(tbChameleonGalleryMainPanelHeight.Text) - (ImapgePanelWitdhY + SmallBoxHeight);

                    if (rblChameleonGalleryThumbnailPositionInOut.SelectedValue == "1")
                    {
                        if (rblChameleonGalleryThumbnailPositionLRTB.SelectedValue == "3" && (Convert.ToInt32(tbChameleonGalleryThumbPriority.Text) < Convert.ToInt32(tbChameleonGalleryGalleryCaptionPriority.Text)))
                        {
                            GalleryCaptionY = GalleryCaptionY + Convert.ToInt32(tbChameleonGalleryThumbStripHeight.Text);
                        }

                        if (rblChameleonGalleryThumbnailPositionLRTB.SelectedValue == "4" && (Convert.ToInt32(tbChameleonGalleryThumbPriority.Text) < Convert.ToInt32(tbChameleonGalleryGalleryCaptionPriority.Text)))
                        {
                            GalleryCaptionY = GalleryCaptionY + Convert.ToInt32(tbChameleonGalleryThumbStripHeight.Text);
                        }

                        if (rblChameleonGalleryThumbnailPositionLRTB.SelectedValue == "5" && !(cbChameleonGalleryGalleryCaptionExpand.Checked))
                        {
                            GalleryCaptionX = GalleryCaptionX + Convert.ToInt32(tbChameleonGalleryThumbStripWitdh.Text);
                            GalleryCaptionWitdh = GalleryCaptionWitdh - Convert.ToInt32(tbChameleonGalleryThumbStripWitdh.Text);
                        }

                        if (rblChameleonGalleryThumbnailPositionLRTB.SelectedValue == "6" && !(cbChameleonGalleryGalleryCaptionExpand.Checked))
                        {

                            GalleryCaptionWitdh = GalleryCaptionWitdh - Convert.ToInt32(tbChameleonGalleryThumbStripWitdh.Text);
                        }
                    }

                    if (cbChameleonGalleryDisplayNestedGalleries.Checked && rblChameleonGalleryNGThumbPositionInOut.SelectedValue == "1")
                    {
                        if (rblChameleonGalleryNGThumbPositionLRTB.SelectedValue == "3" && (Convert.ToInt32(tbChameleonGalleryCategoryPriority.Text) < Convert.ToInt32(tbChameleonGalleryGalleryCaptionPriority.Text)))
                        {
                            GalleryCaptionY = GalleryCaptionY + Convert.ToInt32(tbChameleonGalleryCategoryHeight.Text);
                        }


                        if (rblChameleonGalleryNGThumbPositionLRTB.SelectedValue == "4" && (Convert.ToInt32(tbChameleonGalleryCategoryPriority.Text) < Convert.ToInt32(tbChameleonGalleryGalleryCaptionPriority.Text)))
                        {
                            GalleryCaptionY = GalleryCaptionY + Convert.ToInt32(tbChameleonGalleryCategoryHeight.Text);
                        }

                        if (rblChameleonGalleryNGThumbPositionLRTB.SelectedValue == "5" && !(cbChameleonGalleryGalleryCaptionExpand.Checked))
                        {
                            GalleryCaptionX = GalleryCaptionX + Convert.ToInt32(tbChameleonGalleryCategoryWitdh.Text);

                            GalleryCaptionWitdh = GalleryCaptionWitdh - Convert.ToInt32(tbChameleonGalleryCategoryWitdh.Text);
                        }

                        if (rblChameleonGalleryNGThumbPositionLRTB.SelectedValue == "6" && !(cbChameleonGalleryGalleryCaptionExpand.Checked))
                        {

                            GalleryCaptionWitdh = GalleryCaptionWitdh - Convert.ToInt32(tbChameleonGalleryCategoryWitdh.Text);
                        }
                    }

                    if (captionDisplay)
                    {
                        if (rblChameleonGalleryTitleDescPositionInOut.SelectedValue == "1")
                        {
                            if (rblChameleonGalleryCaptionPositionLRTB.SelectedValue == "4" && (Convert.ToInt32(tbChameleonGalleryCaptionPriority.Text) < Convert.ToInt32(tbChameleonGalleryGalleryCaptionPriority.Text)))
                            {
                                GalleryCaptionY = GalleryCaptionY + Convert.ToInt32(tbChameleonGalleryCaptionHeight.Text);
                            }


                        }
                    }
                }

            }

            // The caption heights come from their boxes after the layout steps. A caption without
            // a description therefore stores the forced 20 rather than the typed value.
            CaptionHeight = Convert.ToInt32(tbChameleonGalleryCaptionHeight.Text);
            GalleryCaptionHeight = Convert.ToInt32(tbChameleonGalleryGalleryCaptionHeight.Text);
            
            // The computed gallery caption position and size are stored as text, followed by its
            // raw placement values.
            myappSettings.GalleryCaptionX = GalleryCaptionX.ToString();
            myappSettings.GalleryCaptionY = GalleryCaptionY.ToString();
            myappSettings.GalleryCaptionWidth = GalleryCaptionWitdh.ToString();
            myappSettings.GalleryCaptionHeight = GalleryCaptionHeight.ToString();

            myappSettings.GalleryCaptionXResponsive =  GalleryCaptionX.ToString();
            myappSettings.GalleryCaptionYResponsive = GalleryCaptionY.ToString();
            myappSettings.GalleryCaptionWidthResponsive = Responsive.ToString().ToLower();
            myappSettings.GalleryCaptionHeightResponsive = Responsive.ToString().ToLower();

            // The raw InOut value, "0" or "1", and the raw side value, "3" to "6", are stored next
            // to each panel's coordinates, exactly as they came from the radio lists.
            myappSettings.GalleryCaptionInOut = rblChameleonGalleryGalleryTitleDescPositionInOut.SelectedValue;
            myappSettings.GalleryCaptionLRTB = rblChameleonGalleryGalleryCaptionPositionLRTB.SelectedValue;

            myappSettings.CaptionX = CaptionX.ToString();
            myappSettings.CaptionY = CaptionY.ToString();
            myappSettings.CaptionWidth = CaptionWitdh.ToString();
            myappSettings.CaptionHeight = CaptionHeight.ToString();

            // The media caption's responsive flags are all the lower-cased layout flag. The
            // responsive branch below replaces them with the preset's values.
            myappSettings.CaptionXResponsive = Responsive.ToString().ToLower();
            myappSettings.CaptionYResponsive = Responsive.ToString().ToLower();
            myappSettings.CaptionWidthResponsive = Responsive.ToString().ToLower();
            myappSettings.CaptionHeightResponsive = Responsive.ToString().ToLower();


            myappSettings.CaptionInOut = rblChameleonGalleryTitleDescPositionInOut.SelectedValue;
            myappSettings.CaptionLRTB = rblChameleonGalleryCaptionPositionLRTB.SelectedValue;


            // The strip and category sizes are saved from the text boxes, which now hold the
            // values the layout steps wrote. They are not necessarily what was typed, and after
            // the postback the form shows these derived numbers.
            myappSettings.ThumbPanelWidth = tbChameleonGalleryThumbStripWitdh.Text;
            myappSettings.ThumbPanelHeight = tbChameleonGalleryThumbStripHeight.Text;
            // Every Responsive flag set here is "true" or "false" from the layout type. In
            // responsive mode most of them are replaced from the preset before the file is
            // written.
            myappSettings.ThumbPanelWidthResponsive = Responsive.ToString().ToLower();
            myappSettings.ThumbPanelHeightResponsive = Responsive.ToString().ToLower();
            myappSettings.ThumbPanelX = ThumbAddWitdh.ToString();
            myappSettings.ThumbPanelY = ThumbAddHeight.ToString();
            myappSettings.ThumbPanelXResponsive = Responsive.ToString().ToLower();
            myappSettings.ThumbPanelYResponsive = Responsive.ToString().ToLower();
            myappSettings.ThumbPanelInOut = rblChameleonGalleryThumbnailPositionInOut.SelectedValue;
            myappSettings.ThumbPanelLRTB = rblChameleonGalleryThumbnailPositionLRTB.SelectedValue;

            myappSettings.CategoryWidth = tbChameleonGalleryCategoryWitdh.Text;
            myappSettings.CategoryHeight = tbChameleonGalleryCategoryHeight.Text;
            myappSettings.CategoryWidthResponsive = Responsive.ToString().ToLower();
            myappSettings.CategoryHeightResponsive = Responsive.ToString().ToLower();
            myappSettings.CategoryX = CategoryX.ToString();
            myappSettings.CategoryY = CategoryY.ToString();
            myappSettings.CategoryXResponsive = Responsive.ToString().ToLower();
            myappSettings.CategoryYResponsive = Responsive.ToString().ToLower();
            myappSettings.CategoryInOut = rblChameleonGalleryNGThumbPositionInOut.SelectedValue;
            myappSettings.CategoryLRTB = rblChameleonGalleryNGThumbPositionLRTB.SelectedValue;

            // The image box size and offset are the results of the shrinking steps. The same width
            // and height are passed to thumbnail generation after the file is written.
            myappSettings.ImapgePanelWidth = SmallBoxWidth.ToString();
            myappSettings.ImapgePanelHeight = SmallBoxHeight.ToString();
            myappSettings.ImapgePanelWidthResponsive = Responsive.ToString().ToLower();
            myappSettings.ImapgePanelHeightResponsive = Responsive.ToString().ToLower();
            myappSettings.ImapgePanelTopX = ImapgePanelWitdhX.ToString();
            myappSettings.ImapgePanelTopY = ImapgePanelWitdhY.ToString();

            myappSettings.ShowMediaTitleThumbnail = cbChameleonGalleryShowThumbCaption.Checked.ToString();
            myappSettings.ShowNavigation = cbChameleonGalleryShowNavigation.Checked.ToString();

            myappSettings.ShowGalleryTitle = cbChameleonGalleryShowGalleyTitle.Checked.ToString();
            myappSettings.ShowGalleryDescription = cbChameleonGalleryShowGalleryDescription.Checked.ToString();
            


            myappSettings.SocialSharingButtons = cbChameleonGalleryShowSocialSharing.Checked.ToString();
            myappSettings.ShowTwitter = cbChameleonGalleryShowSocialTwitter.Checked.ToString();
            myappSettings.ShowFacebook = cbChameleonGalleryShowSocialFacebook.Checked.ToString();
            myappSettings.ShowGooglePlus = cbChameleonGalleryShowSocialGoogle.Checked.ToString();

            myappSettings.OverlayGallery = cbChameleonGalleryGalleryShowThumbnailsInLightbox.Checked.ToString();
            myappSettings.NothngOnClick = cbChameleonGalleryOpenInLightbox.Checked.ToString();


            // Upload roles are not kept in the file. The text is cleared here, and the per-role
            // permissions are stored as database rows below.
            myappSettings.RolesToUpload = "";
            myappSettings.EbnableUserUpload = cbEnableUserUpload.Checked.ToString();
            myappSettings.ShowEnterUrl = cbShowEnterUrl.Checked.ToString();

            myappSettings.UploadResize = cbResizeImages.Checked.ToString();
            myappSettings.UploadResizeHeight = tbImageUploadResizeHeight.Text;
            myappSettings.UploadResizeWidth = tbImageUploadResizeWidth.Text;

            myappSettings.NGThumbWidth = tbChameleonGalleryNGImageWidth.Text;
            myappSettings.NGThumbHeight = tbChameleonGalleryNGImageHeight.Text;



            
            // All upload permission rows for this module are deleted first and then recreated from
            // the grid, so the stored set matches the checked boxes exactly, and a role with
            // nothing checked ends up with no rows. An exception partway through the loop leaves
            // only the rows inserted so far.
            DataAcess.DeleteUploadSettings(base.ModuleId);



            // Rows without a tbRoleId label are skipped. Every other row is expected to hold all
            // five permission checkboxes, since each FindControl result is used without a null
            // check.
            foreach (GridViewRow gr in gvUploadRoles.Rows)
            {
                var roleIdLabel = (Label) gr.FindControl("tbRoleId");
                if (roleIdLabel != null)
                {
                    var cbEditPermistion = (CheckBox) gr.FindControl("cbEditPermistion");
                    if (cbEditPermistion.Checked)
                    {
                        // Each checked permission becomes its own row with a one-letter code: E
                        // for the edit checkbox, A for add, D for delete, M for moderate and O for
                        // organize. A role with all five checked gets five rows.
                        DataAcess.InsertUploadSettings(base.ModuleId, roleIdLabel.Text, "E");
                    }

                    var cbAddPermistion = (CheckBox) gr.FindControl("cbAddPermistion");
                    if (cbAddPermistion.Checked)
                    {
                        DataAcess.InsertUploadSettings(base.ModuleId, roleIdLabel.Text, "A");
                    }

                    var cbDeletePermistion = (CheckBox) gr.FindControl("cbDeletePermistion");
                    if (cbDeletePermistion.Checked)
                    {
                        DataAcess.InsertUploadSettings(base.ModuleId, roleIdLabel.Text, "D");
                    }

                    var cbModeratePermistion = (CheckBox) gr.FindControl("cbModeratePermistion");
                    if (cbModeratePermistion.Checked)
                    {
                        DataAcess.InsertUploadSettings(base.ModuleId, roleIdLabel.Text, "M");
                    }

                    var cbOrganizePermistion = (CheckBox) gr.FindControl("cbOrganizePermistion");
                    if (cbOrganizePermistion.Checked)
                    {
                        DataAcess.InsertUploadSettings(base.ModuleId, roleIdLabel.Text, "O");
                    }


                    roleIdLabel.Dispose();
                    cbEditPermistion.Dispose();
                    cbAddPermistion.Dispose();
                    cbDeletePermistion.Dispose();
                    cbModeratePermistion.Dispose();
                    cbOrganizePermistion.Dispose();
                }


                
            }


            // Media approval is stored in the file with the other checkbox flags, after the
            // permission rows are saved.
            myappSettings.ApproveMedia = cbApproveMedia.Checked.ToString();

            


           

                // The nested-gallery list is built as ids each followed by a pipe, for example
                // "4|9|". With "show all" checked, every item except the "-1" entry is taken
                // whether selected or not. Otherwise only the selected items are taken, again
                // leaving out "-1".
                myappSettings.NGGalleriesToShow = "";
                if (cbChameleonGalleryNestedShowAllGalleries.Checked)
                {
                    // nested gals

                    
                
                    foreach (ListItem l in cblChameleonGalleryNestedGallerySelection.Items)
                    {
                        if (l.Value != "-1")
                        {
                            myappSettings.NGGalleriesToShow = myappSettings.NGGalleriesToShow + l.Value + "|";
                        }
                    }
                }
                else
                {
                    // nested gals
                    foreach (ListItem l in cblChameleonGalleryNestedGallerySelection.Items)
                    {
                        if (l.Selected)
                        {
                            if (l.Value != "-1")
                            {
                                myappSettings.NGGalleriesToShow = myappSettings.NGGalleriesToShow + l.Value + "|";
                            }
                        }
                    }
                }

                // The pipe list is split, dropping the empty entry after the last pipe, and then
                // rebuilt in database order. Example: a selection of "7|3|" and sorted rows 3, 5,
                // 7 give "3|7|". Ids that no longer belong to the category are dropped.
                var IncludedNestedGalleriesArray = myappSettings.NGGalleriesToShow.Split("|".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                myappSettings.NestedCategory = ddlMainCatSelect.SelectedValue.ToString();
                // The category id is fetched again from the gallery id stored earlier. The nested
                // sort field and direction chosen on the form fix the order of the returned rows.
                var CatId = DataAcess.SelectCategoryId(base.PortalId, Convert.ToInt32(myappSettings.GalleryID));
                var dsGalleryNested = DataAcess.GetCatGalleriesWithSorting(CatId, myappSettings.NestedSorting, myappSettings.NestedSortingAscType);
                myappSettings.NGGalleriesToShow = "";
                foreach (DataRow rw in dsGalleryNested.Tables[0].Rows)
                {
                    foreach (var id in IncludedNestedGalleriesArray)
                    {
                        if (id == rw["CategoryId"].ToString())
                        {
                            // Each match appends the row's first column followed by a pipe. The
                            // order of the outer loop over rows decides the order of the result,
                            // not the order of the selection.
                            myappSettings.NGGalleriesToShow = myappSettings.NGGalleriesToShow + rw[0] + "|";
                        }
                    }
                }

                dsGalleryNested.Dispose();

                // When blog integration is on and no query string is given, a default pattern is
                // written both to the box and, below, to the settings.
                if (cbIntegrateGalleryWithBlog.Checked)
                {
                    if (tbQueryString.Text == "")
                    {
                        tbQueryString.Text = "Id|MediaId|ArticleXXX";
                    }
                    myappSettings.IntegrateBlog = "true";
                }

                // This test is the opposite of the one above, so IntegrateBlog is always set to
                // exactly "true" or "false".
                if (!cbIntegrateGalleryWithBlog.Checked)
                {
                    myappSettings.IntegrateBlog = "false";
                }

                myappSettings.QueryString = tbQueryString.Text;
                myappSettings.ChameleonResponsiveImageWidth = tbxChameleonResponsiveMainImageWidth.Text;
                // With height type "1" the main height box still holds the typed value, because
                // only other types replace it with "-1". It then also serves as the responsive
                // image height. Otherwise the separate responsive height box is used.
                if (ddlChameleonGalleryHeightType.SelectedValue == "1")
                {
                    myappSettings.ChameleonResponsiveImageHeight = tbChameleonGalleryMainPanelHeight.Text;
                }
                else
                {
                    myappSettings.ChameleonResponsiveImageHeight = tbxChameleonResponsiveMainImageHeight.Text;
                }
                myappSettings.EnableWebpImages = cbChameleonGalleryEnableWebpImages.Checked.ToString();
                myappSettings.WebpImageQuality = tbChameleonGalleryWebpImageQuality.Text;



                // The responsive layout takes most sizes and every responsive flag from a preset
                // XML file, replacing the values the layout steps computed. The fixed layout keeps
                // the computed values.
                if (Responsive)
                {

                    var doc = new XmlDocument();
                    // Setting XmlResolver to null stops the XmlDocument from resolving external
                    // resources, such as a DTD referenced from the preset file, while loading.
                    doc.XmlResolver = null;
                    // With no preset chosen, the first preset in the list is used and kept in the
                    // hidden field. The data list must have at least one item, or Items[0] throws.
                    if (hfChameleonPreset.Value == "")
                    {
                        hfChameleonPreset.Value = ((HiddenField)dlChameleonPresets.Items[0].FindControl("Label1")).Value;
                    }
                    var presetPath = hfChameleonPreset.Value;
                    // The preset path is app-relative and is mapped to a disk path. A missing or
                    // malformed file makes Load throw and ends the save before the settings file
                    // is written, though the permission rows and other database writes above are
                    // already done.
                    doc.Load(Server.MapPath(presetPath));
                    var root = doc.DocumentElement;
                    // Only the fields copied below are taken from the preset. Everything else in
                    // myappSettings keeps the value read from the form or computed above.
                    preset = LoadChameleonSettingsOnly(root);

                    myappSettings.ImapgePanelWidth = preset.ImapgePanelWidth;
                    myappSettings.SSImageWidthResponsive = preset.SSImageWidthResponsive;
                    myappSettings.SSImageHeightResponsive = preset.SSImageHeightResponsive;
                    myappSettings.ThumbPanelWidthResponsive = preset.ThumbPanelWidthResponsive;
                    myappSettings.ThumbPanelHeightResponsive = preset.ThumbPanelHeightResponsive;
                    myappSettings.ThumbPanelXResponsive = preset.ThumbPanelXResponsive;
                    myappSettings.ThumbPanelYResponsive = preset.ThumbPanelYResponsive;
                    myappSettings.CategoryWidthResponsive = preset.CategoryWidthResponsive;
                    myappSettings.CategoryHeightResponsive = preset.CategoryHeightResponsive;
                    myappSettings.CategoryXResponsive = preset.CategoryXResponsive;
                    myappSettings.CategoryYResponsive = preset.CategoryYResponsive;
                    myappSettings.CaptionWidthResponsive = preset.CaptionWidthResponsive;
                    myappSettings.CaptionHeightResponsive = preset.CaptionHeightResponsive;
                    myappSettings.CaptionXResponsive = preset.CaptionXResponsive;
                    myappSettings.CaptionYResponsive = preset.CaptionYResponsive;
                    myappSettings.GalleryCaptionWidthResponsive = preset.GalleryCaptionWidthResponsive;
                    myappSettings.GalleryCaptionHeightResponsive = preset.GalleryCaptionHeightResponsive;
                    myappSettings.GalleryCaptionXResponsive = preset.GalleryCaptionXResponsive;
                    myappSettings.GalleryCaptionYResponsive = preset.GalleryCaptionYResponsive;
                    myappSettings.ImapgePanelWidthResponsive = preset.ImapgePanelWidthResponsive;
                    myappSettings.ImapgePanelHeightResponsive = preset.ImapgePanelHeightResponsive;
                    // In responsive mode the main width box is read as a percentage: 85 becomes
                    // 0.85 and is stored as "0,85". Convert.ToDecimal and ToString follow the
                    // current culture, so under a culture that already writes commas the Replace
                    // changes nothing.
                    var dec = Convert.ToDecimal(tbChameleonGalleryMainPanelWidth.Text);
                    dec = dec / 100;
                    myappSettings.SSImageWidth = dec.ToString().Replace(".", ",");
                    myappSettings.ThumbPanelWidth = preset.ThumbPanelWidth;
                    myappSettings.CaptionWidth = preset.CaptionWidth;
                    myappSettings.CaptionHeight = preset.CaptionHeight;
                    myappSettings.GalleryCaptionWidth = preset.GalleryCaptionWidth;
                    myappSettings.GalleryCaptionHeight = preset.GalleryCaptionHeight;
                    myappSettings.GalleryCaptionX = preset.GalleryCaptionX;
                    myappSettings.GalleryCaptionY = preset.GalleryCaptionY;

                    myappSettings.CategoryInOut = preset.CategoryInOut;

                    // These two tests read the thumbnail and category directions computed from the
                    // form, which is why they come before the preset's directions are copied in
                    // below.
                    if (myappSettings.ThumbDirection == "TopBottom")
                    {
                        // The caption X from the preset is used only when the thumbnails run in a
                        // side strip. Otherwise the computed X stays.
                        myappSettings.CaptionX = preset.CaptionX;
                    }

                    // The preset's category size is used unless the nested panel sits at a side,
                    // in which case the computed size stays.
                    if (myappSettings.CategoryDirection != "TopBottom")
                    {
                        myappSettings.CategoryWidth = preset.CategoryWidth;
                        myappSettings.CategoryHeight = preset.CategoryHeight;
                    }

                    myappSettings.ImapgePanelTopXResponsive = preset.ImapgePanelTopXResponsive;
                    myappSettings.ImapgePanelTopYResponsive = preset.ImapgePanelTopYResponsive;

                    myappSettings.ThumbDirection = preset.ThumbDirection;
                    myappSettings.CategoryDirection = preset.CategoryDirection;

                    // DisplayNestedGalleries holds bool.ToString output, so "False" matches an
                    // unchecked box. The panel then becomes 0 by 0 and is marked as overlaid, so
                    // it takes no room whatever the preset says.
                    if (myappSettings.DisplayNestedGalleries == "False")
                    {
                        myappSettings.CategoryHeight = "0";
                        myappSettings.CategoryWidth = "0";
                        myappSettings.CategoryInOut = "1";
                    }
                }








                // The chosen preset path is stored in both layouts. In the fixed layout it is
                // whatever the hidden field holds, possibly empty.
                myappSettings.ChameleonLayoutTypePreset = hfChameleonPreset.Value;

            // Marks the settings as using new thumbnails on every save.
            myappSettings.NewThumbnails = "True";



            // The whole object is serialized with XmlSerializer into a file named by fileName
            // followed directly by "settings.xml", for example "abc" becomes "abcsettings.xml", in
            // the module's control folder. StreamWriter(path) creates the file or overwrites an
            // existing one.
            var xmlserializer = new XmlSerializer(typeof(SSSettings));
            StreamWriter streamWriter = null;

            streamWriter = new StreamWriter(Server.MapPath(base.ControlPath + fileName + "settings.xml"));
            xmlserializer.Serialize(streamWriter, myappSettings);
            streamWriter.Close();



            // Thumbnails are generated after the file is written, from the computed image box size
            // and the final settings. In responsive mode that height may derive from -1, as
            // described above.
            ThumbnailsManager.CreateChameleonThumbnails(base.PortalSettings, base.ModuleId, Responsive, SmallBoxWidth, SmallBoxHeight,
                                                            myappSettings, base.UserId);

            // Puts the typed height back into the box that was set to "-1", so the form shows the
            // user's value. The other boxes rewritten by the layout steps keep their derived
            // values.
            if (ddlChameleonGalleryHeightType.SelectedValue != "1")
            {
                tbChameleonGalleryMainPanelHeight.Text = FullWidth;
            }

            // The success text comes from the lightbox status resource key but is shown in the
            // Chameleon label, in green. It is reached only when every step above finished without
            // an exception.
            lblChameleonGalleryStatus.Text =
                    Localization.GetString("lblLightBoxGalleryStatus.Text", this.LocalResourceFile);
                lblChameleonGalleryStatus.CssClass = "TCFontGreen";

            // Clearing the portal's gallery cache is the last step, so an exception anywhere above
            // leaves the cache untouched.
            CacheController.ClearGalleryCacheByPortal(base.PortalId);
        }
    }

}
