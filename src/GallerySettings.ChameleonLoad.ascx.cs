/*
 * Fills the Chameleon gallery settings form from an XML settings node. For each setting it reads
 * the text of the named child element of root, stores it as a string on the shared myappSettings
 * object, and copies it into the matching check box, text box, drop-down or radio list. After
 * setting a control that governs others, it calls that control's change handler with the caller's
 * sender and e, so dependent controls are updated as if the user had changed it. Settings added
 * later are read inside try/catch blocks or behind null and HasChildNodes checks, and they fall
 * back to fixed defaults. The other settings expect the element and its text to exist. The
 * loadpreset flag skips only the restoring of the nested gallery selection, and the method returns
 * the same myappSettings instance it filled.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI.WebControls;
using System.Xml;
using System.Resources;
using System.Web.UI;


#region Usings

using System.Data.SqlClient;
using DotNetNuke;
using System.Web.Configuration;
using DotNetNuke.Common.Utilities;
using DotNetNuke.Entities.Modules.Actions;
using DotNetNuke.Services.Exceptions;
using DotNetNuke.Services.Localization;

#endregion

namespace LanraVex.Modules.LanraVexGallery
{
    public partial class GallerySettings : DotNetNuke.Entities.Modules.PortalModuleBase
    {

        #region Load Chameleon Settings

        /// <summary>
        /// Loads the settings for the type of gallery Chameleon.
        /// </summary>
        protected SSSettings LoadChameleonSettings(XmlNode root, object sender, EventArgs e, bool loadpreset)
        {





            // The empty catch lets loading go on if DisplayControl is missing or the template
            // drop-down rejects its value. In that case the template selection stays as it was.
            // DisplayControl is read again further down without this guard.
            try
            {
                myappSettings.DisplayControl = root.SelectSingleNode("DisplayControl").ChildNodes[0].Value.ToString();//The string value of the display dontrol
                ddlChameleonGalleryTemplateSelect.SelectedValue = myappSettings.DisplayControl;//Sets teh select index for the template
            }
            catch (Exception)
            {

            }//end try catch 


            //Apply the validation group to the validators
            cvImagerResize.ValidationGroup = "Chameleon";
            rfvImageUpload.ValidationGroup = "Chameleon";
            cvImagerResizeHeight.ValidationGroup = "Chameleon";
            rfvImageUploadHeight.ValidationGroup = "Chameleon";
            rfvGallerySelect.ValidationGroup = "Chameleon";
            rfvMainCatSelect.ValidationGroup = "Chameleon";
            // The save button and these validators share the "Chameleon" group. A postback from
            // that button runs only validators in this group, so validators of other groups on the
            // same control do not block the save.
            btnSaveSettingsToFile.ValidationGroup = "Chameleon";

            // From here on most reads have no guard. SelectSingleNode returns null for an absent
            // element, and ChildNodes[0] is null for an element with no text. Either case throws
            // out of the method and leaves every control after that point unset. These TG values
            // are only stored at this point; the image height and width reach their text boxes a
            // little further down.
            myappSettings.TGColumns = root.SelectSingleNode("TGColumns").ChildNodes[0].Value.ToString();
            myappSettings.TGImageHeight = root.SelectSingleNode("TGImageHeight").ChildNodes[0].Value.ToString();
            myappSettings.TGImageWidth = root.SelectSingleNode("TGImageWidth").ChildNodes[0].Value.ToString();
            myappSettings.TGItemsPerPage = root.SelectSingleNode("TGItemsPerPage").ChildNodes[0].Value.ToString();
            myappSettings.TGCSSFile = root.SelectSingleNode("TGCSSFile").ChildNodes[0].Value.ToString();

            // ShowMediaTitle, ShowMediaDescription and ShowPlayPause are stored now and pushed to
            // their check boxes only after the optional PlayOnLoad read below.
            myappSettings.ShowMediaTitle = root.SelectSingleNode("ShowMediaTitle").ChildNodes[0].Value.ToString();
            myappSettings.ShowMediaDescription = root.SelectSingleNode("ShowMediaDescription").ChildNodes[0].Value.ToString();
            myappSettings.ShowPlayPause = root.SelectSingleNode("ShowPlayPause").ChildNodes[0].Value.ToString();
            myappSettings.VGSkin = root.SelectSingleNode("VGSkin").ChildNodes[0].Value.ToString();//The VP skin path that will be used
            // The same VGSkin value also selects ddlTGVPSelectTheme a few lines below, so both
            // skin drop-downs need an item with this value.
            ddlChameleonGalleryVPSelectTheme.SelectedValue = myappSettings.VGSkin;//Sets the select index of the skin

            // InfoButton later sets cbTGVPShowDescription. AllowFullscren is only stored and sets
            // no control in this method.
            myappSettings.InfoButton = root.SelectSingleNode("InfoButton").ChildNodes[0].Value.ToString();
            myappSettings.AllowFullscren = root.SelectSingleNode("AllowFullscren").ChildNodes[0].Value.ToString();


            myappSettings.ShowGalleryTitle = root.SelectSingleNode("ShowGalleryTitle").ChildNodes[0].Value.ToString();
            myappSettings.ShowGalleryDescription = root.SelectSingleNode("ShowGalleryDescription").ChildNodes[0].Value.ToString();
            // Convert.ToBoolean accepts "True" or "False" in any letter case, with surrounding
            // white space. Any other text throws a FormatException, so each flag read this way
            // must hold one of those two words.
            cbChameleonGalleryShowGalleyTitle.Checked = Convert.ToBoolean(myappSettings.ShowGalleryTitle);
            cbChameleonGalleryShowGalleryDescription.Checked = Convert.ToBoolean(myappSettings.ShowGalleryDescription);

            myappSettings.LightboxDescription = root.SelectSingleNode("LightboxDescription").ChildNodes[0].Value.ToString();
            myappSettings.LightboxTitle = root.SelectSingleNode("LightboxTitle").ChildNodes[0].Value.ToString();
            cbChameleonGalleryShowLightboxTitle.Checked = Convert.ToBoolean(myappSettings.LightboxTitle);
            cbChameleonGalleryShowLightboxDescription.Checked = Convert.ToBoolean(myappSettings.LightboxDescription);

            // cbTGVPShowDescription takes its state from InfoButton, and ddlTGVPSelectTheme from
            // VGSkin.
            cbTGVPShowDescription.Checked = Convert.ToBoolean(myappSettings.InfoButton);
            ddlTGVPSelectTheme.SelectedValue = myappSettings.VGSkin;

            try
            {//Try catch here as that is a new setting and the attribute might not exist
                // If PlayOnLoad is missing, the empty catch leaves myappSettings.PlayOnLoad with
                // whatever it held before this call. That older value is then what
                // cbTGVPPlayOnLoad shows a few lines down.
                myappSettings.PlayOnLoad = root.SelectSingleNode("PlayOnLoad").ChildNodes[0].Value.ToString();
                cbChameleonGalleryPlayOnLoad.Checked = Convert.ToBoolean(myappSettings.PlayOnLoad);
            }
            catch
            {

            }//end try catch

            // AudioPlayOnLoad is required here even though it is read again later inside a try.
            // cbTGAPPlayOnLoad takes this first value and is not updated by the later read.
            myappSettings.AudioPlayOnLoad = root.SelectSingleNode("AudioPlayOnLoad").ChildNodes[0].Value.ToString();
            cbTGAPPlayOnLoad.Checked = Convert.ToBoolean(myappSettings.AudioPlayOnLoad);
            // This uses PlayOnLoad as left by the guarded block above, which may be a value from
            // before this call.
            cbTGVPPlayOnLoad.Checked = Convert.ToBoolean(myappSettings.PlayOnLoad);
            // The auto play check box is driven by ShowPlayPause.
            cbChameleonGalleryAutoPlay.Checked = Convert.ToBoolean(myappSettings.ShowPlayPause);

            cbChameleonGalleryShowMediaTitle.Checked = Convert.ToBoolean(myappSettings.ShowMediaTitle);
            cbChameleonGalleryShowMediaDescription.Checked = Convert.ToBoolean(myappSettings.ShowMediaDescription);

            // The TG image height and width go into the Chameleon image boxes as text, with no
            // numeric check here.
            tbChameleonGalleryImageHeight.Text = myappSettings.TGImageHeight;
            tbChameleonGalleryImageWidth.Text = myappSettings.TGImageWidth;

            // The theme is selected first and its SelectedIndexChanged handler is called right
            // after. This runs the same update a user change would trigger. Calling the handler
            // before the assignment would make it act on the old selection.
            ddlChameleonGalleryThemeSelect.SelectedValue = myappSettings.TGCSSFile;
            ddlChameleonGalleryThemeSelect_SelectedIndexChanged(sender, e);

            // OpenMediaUrl and NewWindow reach their check boxes only after the nested gallery
            // block below.
            myappSettings.OpenMediaUrl = root.SelectSingleNode("OpenMediaUrl").ChildNodes[0].Value.ToString();
            myappSettings.NewWindow = root.SelectSingleNode("NewWindow").ChildNodes[0].Value.ToString();

            // OverlayGallery is required at this point. It is read a second time near the social
            // sharing settings, and that second read is what sets the lightbox thumbnails check
            // box.
            myappSettings.OverlayGallery = root.SelectSingleNode("OverlayGallery").ChildNodes[0].Value.ToString(); ;
            myappSettings.RandomizeMedia = root.SelectSingleNode("RandomizeMedia").ChildNodes[0].Value.ToString();

            myappSettings.ASSInterval = root.SelectSingleNode("ASSInterval").ChildNodes[0].Value.ToString();

            myappSettings.DisplayNestedGalleries = root.SelectSingleNode("DisplayNestedGalleries").ChildNodes[0].Value.ToString();//Display nested Galleies from ther parent gallery
            myappSettings.NGShowName = root.SelectSingleNode("NGShowName").ChildNodes[0].Value.ToString();
            myappSettings.NGShowdescription = root.SelectSingleNode("NGShowdescription").ChildNodes[0].Value.ToString();
            myappSettings.NGThumbHeight = root.SelectSingleNode("NGThumbHeight").ChildNodes[0].Value.ToString();
            myappSettings.NGThumbWidth = root.SelectSingleNode("NGThumbWidth").ChildNodes[0].Value.ToString();
            // NGGalleriesToShow is parsed into list selections below, and only when loadpreset is
            // false.
            myappSettings.NGGalleriesToShow = root.SelectSingleNode("NGGalleriesToShow").ChildNodes[0].Value.ToString();
            myappSettings.NGShowAllGalleries = root.SelectSingleNode("NGShowAllGalleries").ChildNodes[0].Value.ToString();
            // SSTNProportionally, PreloaderType and SSAutoSlideRandom are stored on myappSettings
            // without setting any control in this method.
            myappSettings.SSTNProportionally = root.SelectSingleNode("SSTNProportionally").ChildNodes[0].Value.ToString();

            //added for FlashVerison of gallery
            myappSettings.FlashGalTheme = root.SelectSingleNode("FlashGalleryTheme").ChildNodes[0].Value.ToString();

            myappSettings.PreloaderType = root.SelectSingleNode("PreloaderType").ChildNodes[0].Value.ToString();//The gallery image preloader animation used by Chameleon
            myappSettings.SliderEffect = root.SelectSingleNode("SliderEffect").ChildNodes[0].Value.ToString();//The tarnsition effect for Chameleon
            myappSettings.SSAutoSlideRandom = root.SelectSingleNode("SSAutoSlideRandom").ChildNodes[0].Value.ToString();

            // The transition effect drop-down needs an item whose value equals the stored
            // SliderEffect text.
            ddlChameleonGalleryTransitionEffect.SelectedValue = myappSettings.SliderEffect;


            // The box is set first and its change handler runs right after, so the handler works
            // on the loaded randomize state.
            cbChameleonGalleryRandomizeMedia.Checked = Convert.ToBoolean(myappSettings.RandomizeMedia);
            cbChameleonGalleryRandomizeMedia_CheckedChanged(sender, e);

            // cbTGVPPlayQTinFlash reflects FlashGalTheme, which comes from the FlashGalleryTheme
            // element, so that element must hold True or False.
            cbTGVPPlayQTinFlash.Checked = Convert.ToBoolean(myappSettings.FlashGalTheme);


            // When loadpreset is true this whole block is skipped. The nested gallery list
            // selections and the show-all box then keep their current state, while every other
            // setting is still loaded.
            if (!loadpreset)
            {

                // NGGalleriesToShow is either "All", "No", or a "|"-separated list of
                // gallery IDs, for example "12|15|". The trailing separator produces an empty
                // part, which the loop skips.
                if (myappSettings.NGGalleriesToShow == "All")
                {
                    // This assignment and the one in the else branch are overwritten below by
                    // NGShowAllGalleries. The lasting state of the show-all box therefore comes
                    // from that element, not from NGGalleriesToShow.
                    cbChameleonGalleryNestedShowAllGalleries.Checked = true;
                }
                else
                {
                    cbChameleonGalleryNestedShowAllGalleries.Checked = false;
                    if (myappSettings.NGGalleriesToShow != "No")
                    {
                        // The check box list is bound first so that it has items to match against.
                        // An ID with no matching item is ignored without error.
                        cblChameleonGalleryNestedGallerySelection.DataBind();
                        string[] splitvalues;
                        // Example: "12|15|" splits into "12", "15" and "". The two IDs select the
                        // items whose Value equals them exactly, and the empty part is skipped.
                        // Matching is a plain string compare, so "012" would not select an item
                        // with value "12".
                        splitvalues = myappSettings.NGGalleriesToShow.Split('|');
                        foreach (string Split in splitvalues)
                        {
                            if (Split != "")
                            {
                                // For every ID the inner loop scans all items and selects each
                                // match. It never clears a selection, so it only adds to what the
                                // list holds after DataBind.
                                foreach (ListItem item in cblChameleonGalleryNestedGallerySelection.Items)
                                {
                                    if (item.Value == Split)
                                    {
                                        item.Selected = true;
                                    }//end if match
                                }//end for each list item
                            }//end if not empty
                        }//end for each galleryID in the splitvalue


                    }//end if we have a selected gallery
                }//end if showall galleries


                // The show-all box gets its final state from NGShowAllGalleries. Its change
                // handler then runs with that state, after the list selections above are in place.
                cbChameleonGalleryNestedShowAllGalleries.Checked = Convert.ToBoolean(myappSettings.NGShowAllGalleries);
                cbChameleonGalleryNestedShowAllGalleries_CheckedChanged(sender, e);

            }



            // These tbASS boxes show the NG thumb sizes. The same two elements are read again
            // further down for the Chameleon NG boxes.
            tbASSNGImageWidth.Text = myappSettings.NGThumbWidth;
            tbASSNGImageHeight.Text = myappSettings.NGThumbHeight;

            // The download and email button boxes take their states from NGShowName and
            // NGShowdescription.
            cbChameleonGalleryDisplayDownloadButton.Checked = Convert.ToBoolean(myappSettings.NGShowName);
            cbChameleonGalleryDisplayEmailButton.Checked = Convert.ToBoolean(myappSettings.NGShowdescription);
            // The nested galleries box is set before its handler runs, so the handler sees the
            // loaded value.
            cbChameleonGalleryDisplayNestedGalleries.Checked = Convert.ToBoolean(myappSettings.DisplayNestedGalleries);
            cbChameleonGalleryDisplayNestedGalleries_CheckedChanged(sender, e);
            // ASSInterval goes to the interval speed box as text.
            tbChameleonGalleryIntervalSpeed.Text = myappSettings.ASSInterval;
            // The open-media-URL handler runs before NewWindow is applied. The new-window box gets
            // its loaded state after that handler has run.
            cbChameleonGalleryGalleryOpenMediaUrl.Checked = Convert.ToBoolean(myappSettings.OpenMediaUrl);
            cbChameleonGalleryGalleryOpenMediaUrl_CheckedChanged(sender, e);
            cbChameleonGalleryOpenMediaUrlNewWindow.Checked = Convert.ToBoolean(myappSettings.NewWindow);





            // DisplayControl is read again without a guard. Unlike the read at the top, a missing
            // element throws at this point.
            myappSettings.DisplayControl = root.SelectSingleNode("DisplayControl").ChildNodes[0].Value.ToString();


            try
            {//might not exist if loading from old installs that dont have player for VP, still there for backward compatiblity to loadold version.settings xml format readers
                // If UseFlowPlayer is missing, the field keeps its earlier value and
                // ddlTGVPSelectPlayer below is set from that value.
                myappSettings.UseFlowPlayer = root.SelectSingleNode("UseFlowPlayer").ChildNodes[0].Value.ToString();
                ddlChameleonGalleryVPSelectPlayer.SelectedValue = myappSettings.UseFlowPlayer;
            }
            catch
            {

            }//end try catch 

            myappSettings.ShowToolTips = root.SelectSingleNode("ShowToolTips").ChildNodes[0].Value.ToString();
            cbShowToolTips.Checked = Convert.ToBoolean(myappSettings.ShowToolTips);

            // The TG player drop-down is set and its handler called. The Chameleon player
            // drop-down set in the try above gets its own handler only near the end, after the
            // video scaling setting.
            ddlTGVPSelectPlayer.SelectedValue = myappSettings.UseFlowPlayer;
            ddlTGVPSelectPlayer_SelectedIndexChanged(sender, e);

            // The nine tooltip values are stored as plain strings. Several feed boxes below whose
            // names do not match the value they hold.
            myappSettings.TooltipPosition = root.SelectSingleNode("TooltipPosition").ChildNodes[0].Value.ToString();
            myappSettings.TargetPosition = root.SelectSingleNode("TargetPosition").ChildNodes[0].Value.ToString();
            myappSettings.ShowEffect = root.SelectSingleNode("ShowEffect").ChildNodes[0].Value.ToString();
            myappSettings.ShowEffectDuration = root.SelectSingleNode("ShowEffectDuration").ChildNodes[0].Value.ToString();
            myappSettings.HideEffect = root.SelectSingleNode("HideEffect").ChildNodes[0].Value.ToString();
            myappSettings.HideEffectDuration = root.SelectSingleNode("HideEffectDuration").ChildNodes[0].Value.ToString();
            myappSettings.TooltipBorder = root.SelectSingleNode("TooltipBorder").ChildNodes[0].Value.ToString();
            myappSettings.TooltipRadius = root.SelectSingleNode("TooltipRadius").ChildNodes[0].Value.ToString();
            myappSettings.TooltipTheme = root.SelectSingleNode("TooltipTheme").ChildNodes[0].Value.ToString();

            // The mapping is by position: Top shows ShowEffectDuration, Left shows
            // HideEffectDuration, Height shows TooltipRadius and Width shows TooltipBorder. Any
            // change here changes which stored value each box edits.
            tbASSTooltipTop.Text = myappSettings.ShowEffectDuration;
            tbASSToltipLeft.Text = myappSettings.HideEffectDuration;
            tbASSTooltipHeight.Text = myappSettings.TooltipRadius;
            tbASSTooltipWidth.Text = myappSettings.TooltipBorder;

            ddlLightboxTooltipPosition.SelectedValue = myappSettings.TooltipPosition;
            ddlLightboxTargetPosition.SelectedValue = myappSettings.TargetPosition;
            ddlLightboxShoweffect.SelectedValue = myappSettings.ShowEffect;
            // ShowEffectDuration is shown twice, in tbASSTooltipTop above and in this lightbox
            // box.
            tbLightboxTooltipShowDuration.Text = myappSettings.ShowEffectDuration;
            ddlLightboxHideEffect.SelectedValue = myappSettings.HideEffect;
            ddlLightboxTooltipTheme.SelectedValue = myappSettings.TooltipTheme;

            // This handler is called after all lightbox tooltip controls are set, so it sees the
            // loaded values.
            cbTGShowLightboxDescription_CheckedChanged(sender, e);

            myappSettings.MediaSorting = root.SelectSingleNode("MediaSorting").ChildNodes[0].Value.ToString();
            myappSettings.MediaSortingAscType = root.SelectSingleNode("MediaSortingAscType").ChildNodes[0].Value.ToString();

            // This randomize handler runs before the sort drop-down and the direction list are
            // set. It therefore sees their selections from before this call.
            cbASSRandomizeMedia_CheckedChanged(sender, e);

            ddlChameleonGalleryMediaSort.SelectedValue = myappSettings.MediaSorting;
            rblChameleonGalleryMediaSortType.SelectedValue = myappSettings.MediaSortingAscType;


            // SSImageWidth is shown here as stored. At the end of the method it is replaced by a
            // whole percent when the layout type is not the fixed "1".
            myappSettings.SSImageHeight = root.SelectSingleNode("SSImageHeight").ChildNodes[0].Value.ToString();
            myappSettings.SSImageWidth = root.SelectSingleNode("SSImageWidth").ChildNodes[0].Value.ToString();
            tbChameleonGalleryMainPanelHeight.Text = myappSettings.SSImageHeight;
            tbChameleonGalleryMainPanelWidth.Text = myappSettings.SSImageWidth;

            myappSettings.CaptionHeight = root.SelectSingleNode("CaptionHeight").ChildNodes[0].Value.ToString();
            tbChameleonGalleryCaptionHeight.Text = myappSettings.CaptionHeight;

            // The caption position lists are set by value. A stored value that is not among a
            // list's items can make the SelectedValue setter throw.
            myappSettings.CaptionInOut = root.SelectSingleNode("CaptionInOut").ChildNodes[0].Value.ToString();
            rblChameleonGalleryTitleDescPositionInOut.SelectedValue = myappSettings.CaptionInOut;

            myappSettings.CaptionLRTB = root.SelectSingleNode("CaptionLRTB").ChildNodes[0].Value.ToString();
            rblChameleonGalleryCaptionPositionLRTB.SelectedValue = myappSettings.CaptionLRTB;


            myappSettings.GalleryCaptionHeight = root.SelectSingleNode("GalleryCaptionHeight").ChildNodes[0].Value.ToString();
            tbChameleonGalleryGalleryCaptionHeight.Text = myappSettings.GalleryCaptionHeight;

            myappSettings.GalleryCaptionInOut = root.SelectSingleNode("GalleryCaptionInOut").ChildNodes[0].Value.ToString();
            rblChameleonGalleryGalleryTitleDescPositionInOut.SelectedValue = myappSettings.GalleryCaptionInOut;

            myappSettings.GalleryCaptionLRTB = root.SelectSingleNode("GalleryCaptionLRTB").ChildNodes[0].Value.ToString();
            rblChameleonGalleryGalleryCaptionPositionLRTB.SelectedValue = myappSettings.GalleryCaptionLRTB;


            myappSettings.ThumbPanelInOut = root.SelectSingleNode("ThumbPanelInOut").ChildNodes[0].Value.ToString();
            rblChameleonGalleryThumbnailPositionInOut.SelectedValue = myappSettings.ThumbPanelInOut;



            myappSettings.ThumbPanelLRTB = root.SelectSingleNode("ThumbPanelLRTB").ChildNodes[0].Value.ToString();
            rblChameleonGalleryThumbnailPositionLRTB.SelectedValue = myappSettings.ThumbPanelLRTB;
            rblChameleonGalleryThumbnailPositionLRTB_SelectedIndexChanged(sender, e);//This sets or disables the other setting if nessacary tio trigger the right logic 

            myappSettings.CategoryLRTB = root.SelectSingleNode("CategoryLRTB").ChildNodes[0].Value.ToString();
            rblChameleonGalleryNGThumbPositionLRTB.SelectedValue = myappSettings.CategoryLRTB;
            rblChameleonGalleryNGThumbPositionLRTB_SelectedIndexChanged(sender, e);//This sets or disables the other setting if nessacary tio trigger the right logic 

            // CategoryWidth and CategoryHeight fill boxes that the position checks further down
            // may disable. The text is set whether or not the box ends up disabled.
            myappSettings.CategoryWidth = root.SelectSingleNode("CategoryWidth").ChildNodes[0].Value.ToString();
            tbChameleonGalleryCategoryWitdh.Text = myappSettings.CategoryWidth;

            myappSettings.CategoryHeight = root.SelectSingleNode("CategoryHeight").ChildNodes[0].Value.ToString();
            tbChameleonGalleryCategoryHeight.Text = myappSettings.CategoryHeight;


            myappSettings.CategoryInOut = root.SelectSingleNode("CategoryInOut").ChildNodes[0].Value.ToString();
            rblChameleonGalleryNGThumbPositionInOut.SelectedValue = myappSettings.CategoryInOut;


            myappSettings.ShowMediaTitleThumbnail = root.SelectSingleNode("ShowMediaTitleThumbnail").ChildNodes[0].Value.ToString();
            cbChameleonGalleryShowThumbCaption.Checked = Convert.ToBoolean(myappSettings.ShowMediaTitleThumbnail);

            myappSettings.ShowNavigation = root.SelectSingleNode("ShowNavigation").ChildNodes[0].Value.ToString();
            cbChameleonGalleryShowNavigation.Checked = Convert.ToBoolean(myappSettings.ShowNavigation);


            //These ar ethe width properties from hte chmaeleon - the old names got a litte confusing - 
            myappSettings.NGThumbWidth = root.SelectSingleNode("NGThumbWidth").ChildNodes[0].Value.ToString();
            // These are the same NGThumbWidth and NGThumbHeight elements read earlier. After
            // loading, the tbASS and Chameleon NG box pairs hold the same values.
            tbChameleonGalleryNGImageWidth.Text = myappSettings.NGThumbWidth;

            myappSettings.NGThumbHeight = root.SelectSingleNode("NGThumbHeight").ChildNodes[0].Value.ToString();
            tbChameleonGalleryNGImageHeight.Text = myappSettings.NGThumbHeight;



            // The four priority values are copied to text boxes as text; nothing here checks that
            // they are numbers.
            myappSettings.ThumbnailPriority = root.SelectSingleNode("ThumbnailPriority").ChildNodes[0].Value.ToString();
            tbChameleonGalleryThumbPriority.Text = myappSettings.ThumbnailPriority;

            myappSettings.CategoryPriority = root.SelectSingleNode("CategoryPriority").ChildNodes[0].Value.ToString();
            tbChameleonGalleryCategoryPriority.Text = myappSettings.CategoryPriority;

            myappSettings.GalleryCaptionPriority = root.SelectSingleNode("GalleryCaptionPriority").ChildNodes[0].Value.ToString();
            tbChameleonGalleryGalleryCaptionPriority.Text = myappSettings.GalleryCaptionPriority;

            myappSettings.MediaCaptionPriority = root.SelectSingleNode("MediaCaptionPriority").ChildNodes[0].Value.ToString();
            tbChameleonGalleryCaptionPriority.Text = myappSettings.MediaCaptionPriority;



            // Per the inline comments, the values "0" to "3" are Top, Left, Bottom and Right. A
            // side position disables the strip width, and a top or bottom position disables the
            // strip height. These checks only disable, so a value outside "0" to "3" disables
            // neither box.
            if ((rblChameleonGalleryThumbnailPositionLRTB.SelectedValue == "1") || (rblChameleonGalleryThumbnailPositionLRTB.SelectedValue == "3"))//Left or Right
            {
                tbChameleonGalleryThumbStripWitdh.Enabled = false; ;//disable for these settigns
            }

            if ((rblChameleonGalleryThumbnailPositionLRTB.SelectedValue == "0") || (rblChameleonGalleryThumbnailPositionLRTB.SelectedValue == "2"))//Top o rBottom
            {
                tbChameleonGalleryThumbStripHeight.Enabled = false; ;//disable for these settigns
            }


            // Same rule for the category panel: a side position disables its width box, and a top
            // or bottom position disables its height box.
            if ((rblChameleonGalleryNGThumbPositionLRTB.SelectedValue == "1") || (rblChameleonGalleryNGThumbPositionLRTB.SelectedValue == "3"))//Left or Right
            {
                tbChameleonGalleryCategoryWitdh.Enabled = false; ;//disable for these settigns
            }

            if ((rblChameleonGalleryNGThumbPositionLRTB.SelectedValue == "0") || (rblChameleonGalleryNGThumbPositionLRTB.SelectedValue == "2"))//Top o rBottom
            {
                tbChameleonGalleryCategoryHeight.Enabled = false; ;//disable for these settigns
            }


            //New seting social sharing buttons
            try
            {
                // The four values are read as one unit. If any element is missing, the catch sets
                // all four to "False", including ones already read before the failing read.
                // Example: a file with SocialSharingButtons and ShowTwitter but no ShowFacebook
                // loads with every sharing option off.
                myappSettings.SocialSharingButtons = root.SelectSingleNode("SocialSharingButtons").ChildNodes[0].Value.ToString();
                myappSettings.ShowTwitter = root.SelectSingleNode("ShowTwitter").ChildNodes[0].Value.ToString();
                myappSettings.ShowFacebook = root.SelectSingleNode("ShowFacebook").ChildNodes[0].Value.ToString();
                myappSettings.ShowGooglePlus = root.SelectSingleNode("ShowGooglePlus").ChildNodes[0].Value.ToString();
            }
            catch (Exception e2)
            {
                myappSettings.SocialSharingButtons = "False";
                myappSettings.ShowTwitter = "False";
                myappSettings.ShowFacebook = "False";
                myappSettings.ShowGooglePlus = "False";
            }


            // The main sharing box and the three per-service boxes are all set before the sharing
            // handler runs, so the handler sees the complete loaded state.
            cbChameleonGalleryShowSocialSharing.Checked = Convert.ToBoolean(myappSettings.SocialSharingButtons);
            cbChameleonGalleryShowSocialTwitter.Checked = Convert.ToBoolean(myappSettings.ShowTwitter);
            cbChameleonGalleryShowSocialFacebook.Checked = Convert.ToBoolean(myappSettings.ShowFacebook);
            cbChameleonGalleryShowSocialGoogle.Checked = Convert.ToBoolean(myappSettings.ShowGooglePlus);
            cbChameleonGalleryShowSocialSharing_CheckedChanged(sender, e);


            try
            {//New setting for show thumbnails of gallery in lightbox!
                // This second read of OverlayGallery is the value the lightbox thumbnails check
                // box shows. It falls back to "False" if the read throws.
                myappSettings.OverlayGallery = root.SelectSingleNode("OverlayGallery").ChildNodes[0].Value.ToString(); ;
            }
            catch (Exception e2)
            {
                myappSettings.OverlayGallery = "False";
            }
            cbChameleonGalleryGalleryShowThumbnailsInLightbox.Checked = Convert.ToBoolean(myappSettings.OverlayGallery);

            try
            {
                // The fallback for SSAutoSlidePause is the text "True", and it goes into the auto
                // play interval text box unchanged.
                myappSettings.SSAutoSlidePause = root.SelectSingleNode("SSAutoSlidePause").ChildNodes[0].Value.ToString();
            }
            catch (Exception)
            {
                myappSettings.SSAutoSlidePause = "True";
            }//end try catch

            tbChameleonGalleryAutoPlayInterval.Text = myappSettings.SSAutoSlidePause;


            try
            {//This setting may not be set - for upgraders and improt / export compatiblity to older xml settings format
                // NothngOnClick drives cbChameleonGalleryOpenInLightbox, whose handler runs right
                // after the box is set.
                myappSettings.NothngOnClick = root.SelectSingleNode("NothngOnClick").ChildNodes[0].Value.ToString();

            }
            catch (Exception)
            {
                myappSettings.NothngOnClick = "False";
            }//end try catch

            cbChameleonGalleryOpenInLightbox.Checked = Convert.ToBoolean(myappSettings.NothngOnClick);
            cbChameleonGalleryNothigOnclick_CheckedChanged(sender, e);


            try
            {//this settings xml elemenet may not be set if we are loading from a import export or an old xml settings file format

                // The four expand flags are read as one unit. If any element is missing, all four
                // become "False", including those already read.
                myappSettings.ExpandCategory = root.SelectSingleNode("ExpandCategory").ChildNodes[0].Value.ToString();
                myappSettings.ExpandThumbnails = root.SelectSingleNode("ExpandThumbnails").ChildNodes[0].Value.ToString();
                myappSettings.ExpandCaption = root.SelectSingleNode("ExpandCaption").ChildNodes[0].Value.ToString();
                myappSettings.ExpandGalleryCaption = root.SelectSingleNode("ExpandGalleryCaption").ChildNodes[0].Value.ToString();
            }
            catch (Exception ex)
            {
                myappSettings.ExpandCategory = "False";
                myappSettings.ExpandThumbnails = "False";
                myappSettings.ExpandCaption = "False";
                myappSettings.ExpandGalleryCaption = "False";
            }//end try catch

            try
            {//This setting may not be set - for upgraders and improt / export compatiblity to older xml settings format

                // VideoPlayPlace falls back to the text "In main panel". That text has to match an
                // item value of the radio list for the assignment below to succeed.
                myappSettings.VideoPlayPlace = root.SelectSingleNode("VideoPlayPlace").ChildNodes[0].Value.ToString();
            }
            catch (Exception)
            {
                myappSettings.VideoPlayPlace = "In main panel";
            }//end try catch


            rblChameleonGalleryVideoPlayPlace.SelectedValue = myappSettings.VideoPlayPlace;


            cbChameleonGalleryNestedExpand.Checked = Convert.ToBoolean(myappSettings.ExpandCategory);
            cbChameleonGalleryThumbnailsExpand.Checked = Convert.ToBoolean(myappSettings.ExpandThumbnails);
            cbChameleonGalleryCaptionExpand.Checked = Convert.ToBoolean(myappSettings.ExpandCaption);
            cbChameleonGalleryGalleryCaptionExpand.Checked = Convert.ToBoolean(myappSettings.ExpandGalleryCaption);


            // ThumbPanelWidth and ThumbPanelHeight are required. Their text is set even when the
            // position checks above disabled the box.
            myappSettings.ThumbPanelWidth = root.SelectSingleNode("ThumbPanelWidth").ChildNodes[0].Value.ToString();
            tbChameleonGalleryThumbStripWitdh.Text = myappSettings.ThumbPanelWidth;

            myappSettings.ThumbPanelHeight = root.SelectSingleNode("ThumbPanelHeight").ChildNodes[0].Value.ToString();
            tbChameleonGalleryThumbStripHeight.Text = myappSettings.ThumbPanelHeight;

            try
            {//This setting may not be set - for upgraders and improt / export compatiblity to older xml settings format

                // These two are read together. If AudioPlayPlace is missing, AudioPlayOnLoad is
                // also reset to "False" even though it was read near the top. cbTGAPPlayOnLoad and
                // cbChameleonGalleryAudioPlayOnLoad can then show different states.
                myappSettings.AudioPlayPlace = root.SelectSingleNode("AudioPlayPlace").ChildNodes[0].Value.ToString();
                myappSettings.AudioPlayOnLoad = root.SelectSingleNode("AudioPlayOnLoad").ChildNodes[0].Value.ToString();
            }
            catch (Exception)
            {
                myappSettings.AudioPlayPlace = "In main panel";
                myappSettings.AudioPlayOnLoad = "False";
            }//end try catch


            cbChameleonGalleryAudioPlayOnLoad.Checked = Convert.ToBoolean(myappSettings.AudioPlayOnLoad);
            rblChameleonGalleryAudioPlayPlace.SelectedValue = myappSettings.AudioPlayPlace;



            //New setting for the intitial volume. The elemetn may not be set if nto set we need to avoid an exception as new settings to load are added
            if ((root.SelectSingleNode("InitialVolume") != null) && (root.SelectSingleNode("InitialVolume").HasChildNodes))
            {
                // This guarded form checks that the element exists and has a child before reading
                // it. An absent or empty element gets the default "0.6" without an exception,
                // while other read errors are not caught. Most of the settings read from here to
                // the end use this pattern.
                myappSettings.InitialVolume = root.SelectSingleNode("InitialVolume").ChildNodes[0].Value.ToString();
            }
            else
            {
                myappSettings.InitialVolume = "0.6";
            }

            tbChameleonGalleryInitialVolume.Text = myappSettings.InitialVolume;

            //New setting for ch HeightReferencesWidth The elemetn may not be set if nto set we need to avoid an exception as new settings to load are added
            if ((root.SelectSingleNode("HeightReferencesWidth") != null) &&
                                (root.SelectSingleNode("HeightReferencesWidth").HasChildNodes))
            {
                // An absent or empty element falls back to "Thumbnail position height". The
                // drop-down is then set and its handler runs with the loaded choice.
                myappSettings.HeightReferencesWidth =
                    root.SelectSingleNode("HeightReferencesWidth").ChildNodes[0].Value.ToString();
            }
            else
            {
                myappSettings.HeightReferencesWidth = "Thumbnail position height";
            }

            ddlChameleonGalleryHeightType.SelectedValue = myappSettings.HeightReferencesWidth;
            ddlChameleonGalleryHeightType_SelectedIndexChanged(sender, e);



            //New setting for type of media sorting to use in Chameleon
            try
            {
                // The two nested sorting values are read as one unit. If either is missing, both
                // become the defaults "SortOrderIndex" and "Asc".
                myappSettings.NestedSorting = root.SelectSingleNode("NestedSorting").ChildNodes[0].Value.ToString();
                myappSettings.NestedSortingAscType = root.SelectSingleNode("NestedSortingAscType").ChildNodes[0].Value.ToString();
            }
            catch (Exception e1)
            {
                myappSettings.NestedSorting = "SortOrderIndex";
                myappSettings.NestedSortingAscType = "Asc";
            }
            ddlChameleonGalleryNestedSorting.SelectedValue = myappSettings.NestedSorting;
            rblChameleonGalleryNestedSortingAscDesc.SelectedValue = myappSettings.NestedSortingAscType;


            //New setting to load last CSS theme this loaded preset was shown with - this is a helper that helps users to remeber which CSS they 
            //last user with the prest they are loading 
            try
            {
                myappSettings.CSSThemeDisplayStyle = root.SelectSingleNode("CSSThemeDisplayStyle").ChildNodes[0].Value.ToString();
            }
            catch (Exception eSet5)
            {
                myappSettings.CSSThemeDisplayStyle = "No";
            }


            // FindByValue guards the assignment. A stored theme style that is not in the
            // drop-down, including the fallback "No" if no item has that value, leaves the current
            // selection in place and avoids the setter throwing.
            if (ddlChameleonGalleryThemeSelectStyling.Items.FindByValue(myappSettings.CSSThemeDisplayStyle) != null)
            {
                ddlChameleonGalleryThemeSelectStyling.SelectedValue = myappSettings.CSSThemeDisplayStyle;
            }


            try
            {
                myappSettings.ChameleonFullscreen = root.SelectSingleNode("ChameleonFullscreen").ChildNodes[0].Value.ToString();
            }
            catch (Exception e2)
            {
                myappSettings.ChameleonFullscreen = "False";
            }
            // The fullscreen box is set and its handler runs before the auto-hide box below is
            // loaded.
            cbChameleonGalleryEnableFullscreen.Checked = Convert.ToBoolean(myappSettings.ChameleonFullscreen);
            cbChameleonGalleryEnableFullscreen_CheckedChanged(sender, e);


            if ((root.SelectSingleNode("ChameleonFullscreenAutoHide") != null) && (root.SelectSingleNode("ChameleonFullscreenAutoHide").HasChildNodes))
            {
                // An absent or empty ChameleonFullscreenAutoHide element loads as "False".
                myappSettings.ChameleonFullscreenAutoHide = root.SelectSingleNode("ChameleonFullscreenAutoHide").ChildNodes[0].Value.ToString();
            }
            else
            {
                myappSettings.ChameleonFullscreenAutoHide = "False";
            }
            cbChameleonGalleryFullscreenAutohide.Checked =
                Convert.ToBoolean(myappSettings.ChameleonFullscreenAutoHide);




            try
            {
                // A missing GrayscaleThumbnails element loads as "False".
                myappSettings.GrayscaleThumbnails = root.SelectSingleNode("GrayscaleThumbnails").ChildNodes[0].Value.ToString();
            }
            catch (Exception e2)
            {
                myappSettings.GrayscaleThumbnails = "False";
            }
            cbChameleonGalleryCreateGrayScaleImages.Checked = Convert.ToBoolean(myappSettings.GrayscaleThumbnails);




            try
            {
                // A missing ChameleonMainResizeMode loads as "fill". The radio list is set here,
                // but its handler runs only at the very end, after the main panel width may have
                // been converted.
                myappSettings.ChameleonMainResizeMode = root.SelectSingleNode("ChameleonMainResizeMode").ChildNodes[0].Value.ToString();
            }
            catch (Exception e2)
            {
                myappSettings.ChameleonMainResizeMode = "fill";
            }
            rblChameleonGalleryMainImageRsize.SelectedValue = myappSettings.ChameleonMainResizeMode;






            //New setting for the AddedSpaceColor color!! Check if we are upgrading form a lagacy version an if we have empty values
            if ((root.SelectSingleNode("AddedSpaceColor") != null) && (root.SelectSingleNode("AddedSpaceColor").HasChildNodes))
            {
                // An absent or empty element gives the default "#ffffff". The text goes to the
                // fill colour box with no format check here.
                myappSettings.AddedSpaceColor = root.SelectSingleNode("AddedSpaceColor").ChildNodes[0].Value.ToString();
            }
            else
            {
                myappSettings.AddedSpaceColor = "#ffffff";
            }

            tbChameleonGalleryFillColor.Text = myappSettings.AddedSpaceColor;








            try
            {

                // These six values are read as one unit, including ChameleonEnableDragging. If any
                // one is missing, the catch resets all six. Example: a file with every Qtip2
                // element but no ChameleonEnableDragging loads with tooltips off, title on,
                // description off, position "top right", style "gallery1" and dragging on.
                myappSettings.Qtip2Show = root.SelectSingleNode("Qtip2Show").ChildNodes[0].Value.ToString();
                myappSettings.Qtip2ShowTitle = root.SelectSingleNode("Qtip2ShowTitle").ChildNodes[0].Value.ToString();
                myappSettings.Qtip2ShowDescription = root.SelectSingleNode("Qtip2ShowDescription").ChildNodes[0].Value.ToString();
                myappSettings.Qtip2ShowPosition = root.SelectSingleNode("Qtip2ShowPosition").ChildNodes[0].Value.ToString();
                myappSettings.Qtip2ShowStlye = root.SelectSingleNode("Qtip2ShowStlye").ChildNodes[0].Value.ToString();
                myappSettings.ChameleonEnableDragging = root.SelectSingleNode("ChameleonEnableDragging").ChildNodes[0].Value.ToString();

            }
            catch
            {
                //for backwards compat
                myappSettings.Qtip2Show = "False";
                myappSettings.Qtip2ShowTitle = "True";
                myappSettings.Qtip2ShowDescription = "False";
                myappSettings.Qtip2ShowPosition = "top right";
                myappSettings.Qtip2ShowStlye = "gallery1";
                myappSettings.ChameleonEnableDragging = "True";

            }


            cbChameleonGalleryEnableItemDragging.Checked =
                 Convert.ToBoolean(myappSettings.ChameleonEnableDragging);
            cbChameleonGalleryShowTooltips.Checked =
                Convert.ToBoolean(myappSettings.Qtip2Show);
            // The tooltip handler runs after the show-tooltips box is set but before the title,
            // description, position and style controls get their loaded values.
            cbChameleonGalleryShowTooltips_CheckedChanged(sender, e);
            cbChameleonGalleryShowTooltipTitle.Checked =
                Convert.ToBoolean(myappSettings.Qtip2ShowTitle);
            cbChameleonGalleryShowTooltipDescription.Checked =
                Convert.ToBoolean(myappSettings.Qtip2ShowDescription);
            ddlChameleonGalleryToolTipPosition.SelectedValue =
                myappSettings.Qtip2ShowPosition;
            // FindByValue keeps a stored style that the drop-down does not list from reaching the
            // SelectedValue setter.
            if (ddlChameleonGalleryToolTipClasss.Items.FindByValue(myappSettings.Qtip2ShowStlye) != null)
            {
                ddlChameleonGalleryToolTipClasss.SelectedValue =
                myappSettings.Qtip2ShowStlye;
            }


            //VideoPlayerScaling 
            try
            {
                // A missing VideoPlayerScaling element loads as "fit".
                myappSettings.VideoPlayerScaling = root.SelectSingleNode("VideoPlayerScaling").ChildNodes[0].Value.ToString();
            }
            catch (Exception e2)
            {
                //backwards compatibility
                myappSettings.VideoPlayerScaling = "fit";
            }
            // The scaling drop-down is set before the Chameleon player handler runs, so the
            // handler sees both the player chosen earlier and the loaded scaling.
            ddlFlowPlayerScalingChameleon.SelectedValue = myappSettings.VideoPlayerScaling;
            ddlChameleonGalleryVPSelectPlayer_SelectedIndexChanged(sender, e);






            // New settings for responsive image sizing of main image and thumnail

            // SSImageWidthResponsive
            if ((root.SelectSingleNode("SSImageWidthResponsive") != null) && (root.SelectSingleNode("SSImageWidthResponsive").HasChildNodes))
            {
                // ToLower turns "True" into "true", which matches the lower-case default. This and
                // the other responsive flags down to the image panel height are only stored on
                // myappSettings; no control is set from them in this method.
                myappSettings.SSImageWidthResponsive = root.SelectSingleNode("SSImageWidthResponsive").ChildNodes[0].Value.ToString().ToLower();
            }
            else
            {
                myappSettings.SSImageWidthResponsive = "true";
            }

            // SSImageHeightResponsive
            if ((root.SelectSingleNode("SSImageHeightResponsive") != null) && (root.SelectSingleNode("SSImageHeightResponsive").HasChildNodes))
            {
                myappSettings.SSImageHeightResponsive = root.SelectSingleNode("SSImageHeightResponsive").ChildNodes[0].Value.ToString().ToLower();
            }
            else
            {
                myappSettings.SSImageHeightResponsive = "true";
            }

            // ThumbPanelWidthResponsive
            if ((root.SelectSingleNode("ThumbPanelWidthResponsive") != null) && (root.SelectSingleNode("ThumbPanelWidthResponsive").HasChildNodes))
            {
                myappSettings.ThumbPanelWidthResponsive = root.SelectSingleNode("ThumbPanelWidthResponsive").ChildNodes[0].Value.ToString().ToLower();
            }
            else
            {
                myappSettings.ThumbPanelWidthResponsive = "true";
            }

            // ThumbPanelHeightResponsive
            if ((root.SelectSingleNode("ThumbPanelHeightResponsive") != null) && (root.SelectSingleNode("ThumbPanelHeightResponsive").HasChildNodes))
            {
                myappSettings.ThumbPanelHeightResponsive = root.SelectSingleNode("ThumbPanelHeightResponsive").ChildNodes[0].Value.ToString().ToLower();
            }
            else
            {
                myappSettings.ThumbPanelHeightResponsive = "true";
            }

            // ThumbPanelXResponsive
            if ((root.SelectSingleNode("ThumbPanelXResponsive") != null) && (root.SelectSingleNode("ThumbPanelXResponsive").HasChildNodes))
            {
                myappSettings.ThumbPanelXResponsive = root.SelectSingleNode("ThumbPanelXResponsive").ChildNodes[0].Value.ToString().ToLower();
            }
            else
            {
                myappSettings.ThumbPanelXResponsive = "true";
            }

            // ThumbPanelYResponsive
            if ((root.SelectSingleNode("ThumbPanelYResponsive") != null) && (root.SelectSingleNode("ThumbPanelYResponsive").HasChildNodes))
            {
                myappSettings.ThumbPanelYResponsive = root.SelectSingleNode("ThumbPanelYResponsive").ChildNodes[0].Value.ToString().ToLower();
            }
            else
            {
                myappSettings.ThumbPanelYResponsive = "true";
            }

            // CategoryWidthResponsive
            if ((root.SelectSingleNode("CategoryWidthResponsive") != null) && (root.SelectSingleNode("CategoryWidthResponsive").HasChildNodes))
            {
                myappSettings.CategoryWidthResponsive = root.SelectSingleNode("CategoryWidthResponsive").ChildNodes[0].Value.ToString().ToLower();
            }
            else
            {
                myappSettings.CategoryWidthResponsive = "true";
            }

            // CategoryHeightResponsive
            if ((root.SelectSingleNode("CategoryHeightResponsive") != null) && (root.SelectSingleNode("CategoryHeightResponsive").HasChildNodes))
            {
                myappSettings.CategoryHeightResponsive = root.SelectSingleNode("CategoryHeightResponsive").ChildNodes[0].Value.ToString().ToLower();
            }
            else
            {
                myappSettings.CategoryHeightResponsive = "true";
            }

            // CategoryXResponsive
            if ((root.SelectSingleNode("CategoryXResponsive") != null) && (root.SelectSingleNode("CategoryXResponsive").HasChildNodes))
            {
                myappSettings.CategoryXResponsive = root.SelectSingleNode("CategoryXResponsive").ChildNodes[0].Value.ToString().ToLower();
            }
            else
            {
                myappSettings.CategoryXResponsive = "true";
            }

            // CategoryYResponsive
            if ((root.SelectSingleNode("CategoryYResponsive") != null) && (root.SelectSingleNode("CategoryYResponsive").HasChildNodes))
            {
                myappSettings.CategoryYResponsive = root.SelectSingleNode("CategoryYResponsive").ChildNodes[0].Value.ToString().ToLower();
            }
            else
            {
                myappSettings.CategoryYResponsive = "true";
            }

            // CaptionWidthResponsive
            if ((root.SelectSingleNode("CaptionWidthResponsive") != null) && (root.SelectSingleNode("CaptionWidthResponsive").HasChildNodes))
            {
                myappSettings.CaptionWidthResponsive = root.SelectSingleNode("CaptionWidthResponsive").ChildNodes[0].Value.ToString().ToLower();
            }
            else
            {
                myappSettings.CaptionWidthResponsive = "true";
            }

            // CaptionHeightResponsive
            if ((root.SelectSingleNode("CaptionHeightResponsive") != null) && (root.SelectSingleNode("CaptionHeightResponsive").HasChildNodes))
            {
                myappSettings.CaptionHeightResponsive = root.SelectSingleNode("CaptionHeightResponsive").ChildNodes[0].Value.ToString().ToLower();
            }
            else
            {
                myappSettings.CaptionHeightResponsive = "true";
            }

            // CaptionXResponsive
            if ((root.SelectSingleNode("CaptionXResponsive") != null) && (root.SelectSingleNode("CaptionXResponsive").HasChildNodes))
            {
                myappSettings.CaptionXResponsive = root.SelectSingleNode("CaptionXResponsive").ChildNodes[0].Value.ToString().ToLower();
            }
            else
            {
                myappSettings.CaptionXResponsive = "true";
            }

            // CaptionYResponsive
            if ((root.SelectSingleNode("CaptionYResponsive") != null) && (root.SelectSingleNode("CaptionYResponsive").HasChildNodes))
            {
                myappSettings.CaptionYResponsive = root.SelectSingleNode("CaptionYResponsive").ChildNodes[0].Value.ToString().ToLower();
            }
            else
            {
                myappSettings.CaptionYResponsive = "true";
            }

            // GalleryCaptionWidthResponsive
            if ((root.SelectSingleNode("GalleryCaptionWidthResponsive") != null) && (root.SelectSingleNode("GalleryCaptionWidthResponsive").HasChildNodes))
            {
                myappSettings.GalleryCaptionWidthResponsive = root.SelectSingleNode("GalleryCaptionWidthResponsive").ChildNodes[0].Value.ToString().ToLower();
            }
            else
            {
                myappSettings.GalleryCaptionWidthResponsive = "true";
            }

            // GalleryCaptionHeightResponsive
            if ((root.SelectSingleNode("GalleryCaptionHeightResponsive") != null) && (root.SelectSingleNode("GalleryCaptionHeightResponsive").HasChildNodes))
            {
                myappSettings.GalleryCaptionHeightResponsive = root.SelectSingleNode("GalleryCaptionHeightResponsive").ChildNodes[0].Value.ToString().ToLower();
            }
            else
            {
                myappSettings.GalleryCaptionHeightResponsive = "true";
            }

            // GalleryCaptionXResponsive
            if ((root.SelectSingleNode("GalleryCaptionXResponsive") != null) && (root.SelectSingleNode("GalleryCaptionXResponsive").HasChildNodes))
            {
                myappSettings.GalleryCaptionXResponsive = root.SelectSingleNode("GalleryCaptionXResponsive").ChildNodes[0].Value.ToString().ToLower();
            }
            else
            {
                myappSettings.GalleryCaptionXResponsive = "true";
            }

            // GalleryCaptionYResponsive
            if ((root.SelectSingleNode("GalleryCaptionYResponsive") != null) && (root.SelectSingleNode("GalleryCaptionYResponsive").HasChildNodes))
            {
                myappSettings.GalleryCaptionYResponsive = root.SelectSingleNode("GalleryCaptionYResponsive").ChildNodes[0].Value.ToString().ToLower();
            }
            else
            {
                myappSettings.GalleryCaptionYResponsive = "true";
            }

            // ImapgePanelWidthResponsive
            if ((root.SelectSingleNode("ImapgePanelWidthResponsive") != null) && (root.SelectSingleNode("ImapgePanelWidthResponsive").HasChildNodes))
            {
                myappSettings.ImapgePanelWidthResponsive = root.SelectSingleNode("ImapgePanelWidthResponsive").ChildNodes[0].Value.ToString().ToLower();
            }
            else
            {
                myappSettings.ImapgePanelWidthResponsive = "true";
            }

            // ImapgePanelHeightResponsive
            if ((root.SelectSingleNode("ImapgePanelHeightResponsive") != null) && (root.SelectSingleNode("ImapgePanelHeightResponsive").HasChildNodes))
            {
                myappSettings.ImapgePanelHeightResponsive = root.SelectSingleNode("ImapgePanelHeightResponsive").ChildNodes[0].Value.ToString().ToLower();
            }
            else
            {
                myappSettings.ImapgePanelHeightResponsive = "true";
            }


            //SWITCH BETWEEN WIDTH / HIEGNT FIXED - RESPONSIVE LAYOUT
            if ((root.SelectSingleNode("FixedResponsiveLayoutTypeSelect") != null) && (root.SelectSingleNode("FixedResponsiveLayoutTypeSelect").HasChildNodes))
            {
                // An absent or empty element gives "1", the fixed layout. This value also decides
                // the width conversion at the end of the method.
                myappSettings.FixedResponsiveLayoutTypeSelect = root.SelectSingleNode("FixedResponsiveLayoutTypeSelect").ChildNodes[0].Value.ToString().ToLower();
            }
            else
            {
                myappSettings.FixedResponsiveLayoutTypeSelect = "1";
            }
            rblChameleonLayoutTypeSelect.SelectedValue = myappSettings.FixedResponsiveLayoutTypeSelect;
            // The layout handler runs with the loaded layout type before the main panel width text
            // may be converted below.
            rblChameleonLayoutTypeSelect_SelectedIndexChanged(sender, e);



            //ChameleonLayoutTypePreset
            if ((root.SelectSingleNode("ChameleonLayoutTypePreset") != null) && (root.SelectSingleNode("ChameleonLayoutTypePreset").HasChildNodes))
            {
                // The preset path is kept in a hidden field for client script.
                myappSettings.ChameleonLayoutTypePreset = root.SelectSingleNode("ChameleonLayoutTypePreset").ChildNodes[0].Value.ToString();
            }
            else
            {
                // Without the element, the preset is the empty string, and that empty value is
                // written to hfChameleonPreset near the end.
                myappSettings.ChameleonLayoutTypePreset = "";
            }

            //ImageStretch
            if ((root.SelectSingleNode("ImageStretch") != null) && (root.SelectSingleNode("ImageStretch").HasChildNodes))
            {
                // ImageStretch is lower-cased, and an absent or empty element gives "true".
                // Further down it becomes the selected value of the main panel alignment
                // drop-down.
                myappSettings.ImageStretch = root.SelectSingleNode("ImageStretch").ChildNodes[0].Value.ToString().ToLower();
            }
            else
            {
                myappSettings.ImageStretch = "true";
            }

            //New setting responsive image setting for chmaleon width
            if ((root.SelectSingleNode("ChameleonResponsiveMainImageWidth") != null) && (root.SelectSingleNode("ChameleonResponsiveMainImageWidth").HasChildNodes))
            {
                // The responsive main image sizes go straight to the text boxes and are not stored
                // on myappSettings. An absent or empty element gives 1000 for the width and 700
                // for the height.
                tbxChameleonResponsiveMainImageWidth.Text = root.SelectSingleNode("ChameleonResponsiveMainImageWidth").ChildNodes[0].Value.ToString();
            }
            else
            {
                tbxChameleonResponsiveMainImageWidth.Text = "1000";
            }


            //New setting responsive image setting for chmaleon height
            if ((root.SelectSingleNode("ChameleonResponsiveMainImageHeight") != null) && (root.SelectSingleNode("ChameleonResponsiveMainImageHeight").HasChildNodes))
            {
                tbxChameleonResponsiveMainImageHeight.Text = root.SelectSingleNode("ChameleonResponsiveMainImageHeight").ChildNodes[0].Value.ToString();
            }
            else
            {
                tbxChameleonResponsiveMainImageHeight.Text = "700";
            }

            //New setting for enabling webp images
            if ((root.SelectSingleNode("ChameleonEnableWebpImages") != null) && (root.SelectSingleNode("ChameleonEnableWebpImages").HasChildNodes))
            {
                // The element check only covers an absent or empty element. Text other than True
                // or False in any letter case still makes Convert.ToBoolean throw.
                cbChameleonGalleryEnableWebpImages.Checked = Convert.ToBoolean(root.SelectSingleNode("ChameleonEnableWebpImages").ChildNodes[0].Value.ToString());
            }
            else
            {
                cbChameleonGalleryEnableWebpImages.Checked = false;
            }

            //New setting for the webp image quality
            if ((root.SelectSingleNode("ChameleonWebpImageQuality") != null) && (root.SelectSingleNode("ChameleonWebpImageQuality").HasChildNodes))
            {
                // An absent or empty quality element shows "85" in the box.
                tbChameleonGalleryWebpImageQuality.Text = root.SelectSingleNode("ChameleonWebpImageQuality").ChildNodes[0].Value.ToString();
            }
            else
            {
                tbChameleonGalleryWebpImageQuality.Text = "85";
            }

            //Align the image in the main panel
            ddlChameleonGalleryAlignimageinmainpanel.SelectedValue = myappSettings.ImageStretch;

            // The preset value, which may be empty, is copied to the hidden field so the page
            // keeps it across postbacks.
            hfChameleonPreset.Value = myappSettings.ChameleonLayoutTypePreset;


            // The fixed layout "1" keeps the stored width as entered. Any other value treats
            // SSImageWidth as a fraction, stored with a "," separator, and shows it as a whole percent.
            if (myappSettings.FixedResponsiveLayoutTypeSelect != "1")
            {
                // Worked example, where the current culture writes a period as the decimal
                // separator: "0,85" becomes "0.85" and parses to 0.85. Times 100 that is 85.00,
                // whose text "85.00" is cut below to "85". Text that is not a number makes
                // Convert.ToDecimal throw, and nothing here catches it.
                tbChameleonGalleryMainPanelWidth.Text = (Convert.ToDecimal(myappSettings.SSImageWidth.Replace(",", "."), System.Globalization.CultureInfo.InvariantCulture) * 100).ToString().Replace("%", ".");
                if (tbChameleonGalleryMainPanelWidth.Text.Contains(".")) //If this is a valid number with a decimal we remove all digits after teh decimal so we dont pass a decimal to teh client
                {
                    // Everything from the first "." onward is dropped. For example, "62.50"
                    // becomes "62"; the value is cut, not rounded.
                    tbChameleonGalleryMainPanelWidth.Text = tbChameleonGalleryMainPanelWidth.Text.Substring(0, tbChameleonGalleryMainPanelWidth.Text.IndexOf("."));
                }
            }

            // The resize mode handler runs last, after the main panel width text has its final
            // value.
            rblChameleonGalleryMainImageRsize_SelectedIndexChanged(sender, e);

            // The same myappSettings instance that every step above wrote to is returned, so the
            // caller and the rest of the class see the loaded values.
            return myappSettings;
        }


        #endregion

    }
}
