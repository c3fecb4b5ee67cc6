/*
 * Saves the lightbox gallery settings form for one module. It records which display plugin was
 * chosen and, when user images are shown, reads the module's earlier user-images config to decide
 * whether thumbnails must be rebuilt. It then copies the form's controls into the shared
 * myappSettings object and rewrites the module's category and upload-permission rows in the
 * database. Finally it serializes myappSettings to an XML .config file, rebuilds lightbox
 * thumbnails when user images are off, and clears the portal's gallery cache. The order matters:
 * old sizes are captured from myappSettings before the form overwrites them, and the later
 * thumbnail decision compares against those captured values.
 */
using System;
using System.Web.UI.WebControls;
using System.Data;
using System.Xml;
using System.IO;
using System.Xml.Serialization;
using DotNetNuke.Services.Localization;
using DotNetNuke.Entities.Modules;
using DotNetNuke.Security.Roles;
using DotNetNuke.Services.Log.EventLog;
using LanraVex.Data;

using System.Web.UI;
using DotNetNuke.Web.UI.WebControls;
using DotNetNuke.Entities.Icons;

namespace LanraVex.Modules.LanraVexGallery
{
    public partial class GallerySettings : PortalModuleBase
    {
        #region PrivateMethods

        /// <summary>
        /// FileName is only the base name: the serialized settings go to ControlPath + FileName +
        /// ".config". Everything is read from the page's controls and written into myappSettings,
        /// so the caller must have bound the form before this runs.
        /// </summary>
        private void SaveGallerySettings(string FileName)
        {
            //Process LightBox
            if (rblDisplaySelect.SelectedValue == "slideshow")
            {
                // The plugin key is a prefix plus the template dropdown's display text. A
                // slideshow with a template shown as "Default" stores "LanraVexNewsPlugin" +
                // "Default". A display value other than slideshow or thumbnailgallery records no
                // plugin here.
                DataAcess.InsertUpdateGallerySettings(ModuleId, "LanraVexNewsPlugin" + ddlLightboxTemplateSelect.SelectedItem.Text);
            }
            else if (rblDisplaySelect.SelectedValue == "thumbnailgallery")
            {
                DataAcess.InsertUpdateGallerySettings(ModuleId, "LanraVexGalleryPlugin" + ddlLightboxTemplateSelect.SelectedItem.Text);
            }

            // These hold the nested settings that were in effect before this save. They stay empty
            // unless the earlier display was a nested thumbnail gallery. In that case any
            // non-empty new size later counts as a change.
            string oldImageWidth = "";
            string oldImageHeight = "";
            string oldnetThumbwidth = "";
            string oldnetThumbheight = "";
            string oldNestedCategory = "";
            // This is set only in the user-images branch below. It decides whether recorded
            // thumbnail data and existing .png thumbnails for the module are removed.
            bool RegenareteThumbnails = false;

            //check if reset thumbnails are needed
            if (cbShowUserImages.Checked)
            {
                XmlDocument OldMyDoc = new XmlDocument();
                // The file name is per module. Module 12 reads "12UserImages.config" under
                // ControlPath.
                string TempFileName = ModuleId.ToString() + "UserImages.config";
                if (File.Exists(Server.MapPath(ControlPath + TempFileName)))
                {
                    // When the file is absent, myappSettings keeps whatever it already held and no
                    // regeneration is flagged.
                    OldMyDoc.Load(Server.MapPath(ControlPath + TempFileName));
                    XmlNode TempOldRoot = OldMyDoc.DocumentElement;
                    // The file must hold a displaytype element with text. Otherwise
                    // SelectSingleNode returns null or ChildNodes has no first entry, and the read
                    // throws.
                    myappSettings.DisplayType = myappSettings.DisplayType = TempOldRoot.SelectSingleNode("displaytype").ChildNodes[0].Value.ToString();

                    if (myappSettings.DisplayType == "thumbnailgallery")
                    {
                        // The previous sizes and resize flags are loaded into myappSettings so
                        // they can be compared with the form. They also become the old values
                        // captured in the nested-settings block below.
                        myappSettings.TGImageHeight = TempOldRoot.SelectSingleNode("stng_thumbnail_size_y").ChildNodes[0].Value.ToString();
                        myappSettings.TGImageWidth = TempOldRoot.SelectSingleNode("stng_thumbnail_size_x").ChildNodes[0].Value.ToString();
                        myappSettings.TGSmartResize = TempOldRoot.SelectSingleNode("stng_TG_use_smart_resize").ChildNodes[0].Value.ToString();
                        myappSettings.SmartCrop = TempOldRoot.SelectSingleNode("stng_TG_SmartCrop").ChildNodes[0].Value.ToString();
                        myappSettings.NGThumbWidth = TempOldRoot.SelectSingleNode("stng_NG_TN_Width").ChildNodes[0].Value.ToString();
                        myappSettings.NGThumbHeight = TempOldRoot.SelectSingleNode("stng_NG_TN_Height").ChildNodes[0].Value.ToString();
                        myappSettings.NGGalResizeProportionally = TempOldRoot.SelectSingleNode("stng_NG_ResizeProportionally").ChildNodes[0].Value.ToString();

                        // The flags are compared as strings produced by bool.ToString(), which
                        // gives "True" or "False", so stored values must use the same casing to
                        // count as equal. Any single difference forces regeneration, as does
                        // ticking the regenerate checkbox. For example, a stored width of "150"
                        // against a textbox holding "200" is a change.
                        if ((myappSettings.TGImageHeight != tbTGImageHeight.Text) ||
                        (myappSettings.TGImageWidth != tbTGImageWidth.Text) ||
                        (myappSettings.TGSmartResize != cbLightBoxGalleryResizeAndCrop.Checked.ToString()) ||
                        (myappSettings.SmartCrop != cbLightBoxGallerySmartCropVertical.Checked.ToString()) ||
                        (myappSettings.NGThumbWidth != tbTGNGImageWidth.Text) ||
                        (myappSettings.NGThumbHeight != tbTGNGImageHeight.Text) ||
                        (myappSettings.NGGalResizeProportionally != cbLightboxGalleryNestedProportionalyResize.Checked.ToString()) || (cbLightboxGalleryNestedRegenerateThumbnails.Checked))
                        {
                            RegenareteThumbnails = true;
                        }
                    }
                }
            }

            //Get Old Nested Settings

            if ((myappSettings.DisplayType == "thumbnailgallery") && (myappSettings.DisplayNestedGalleries == "true"))
            {
                // The check on DisplayNestedGalleries uses lowercase "true", matching the
                // lowercased value this method saves. The old width and height come from
                // StoredSizeX and StoredSizeY, but they are later compared with TGImageWidth and
                // TGImageHeight.
                oldImageWidth = myappSettings.StoredSizeX;
                oldImageHeight = myappSettings.StoredSizeY;

                oldnetThumbwidth = myappSettings.NGThumbWidth;
                oldnetThumbheight = myappSettings.NGThumbHeight;
                oldNestedCategory = myappSettings.NestedCategory;
            }
            // The lightbox type is stored before branching, so it is saved whichever box was
            // picked.
            myappSettings.LightboxSelection = rblSelectLightBoxType.SelectedValue;
            if (rblSelectLightBoxType.SelectedValue == "SocialMediaBox")
            {
                // The full social media box saves its settings and permissions through its own
                // method.
                SaveSocialMediaBoxAndPermissions();
            }
            else if (rblSelectLightBoxType.SelectedValue == "SocialMediaBoxLite" || rblSelectLightBoxType.SelectedValue == "smblite")
            {
                // Both "SocialMediaBoxLite" and "smblite" save the lite box's row for this module,
                // keyed by ModuleID.
                SmbLiteSettings CurrentSMBSettings = new SmbLiteSettings();
                CurrentSMBSettings.ModuleID = ModuleId;
                CurrentSMBSettings.ShowTitle = cbSmbLiteShowTitle.Checked;
                // The selected value must parse as an integer. The cast to the enum does not check
                // the range, so any integer is accepted.
                CurrentSMBSettings.WrapperResizeDuration = (WrapperResizeDurationValues)Convert.ToInt32(rblSmbLitewrapperResizeDuration.SelectedValue);
                CurrentSMBSettings.ShowFacbook = cbSmbLiteShowFacebook.Checked;
                CurrentSMBSettings.ShowTwitter = cbSmbLiteShowTwitter.Checked;
                CurrentSMBSettings.ShowGooglePlus = cbSmbLiteShowGooglePlus.Checked;
                CurrentSMBSettings.ShowLinkedin = cbSmbLiteShowLinkedIn.Checked;
                CurrentSMBSettings.ShowPinterst = cbSmbLiteShowPintrest.Checked;
                SmbLiteSettingsDataDB.InsertUpdateSMBSettings(CurrentSMBSettings);
            }
            // From here the form overwrites myappSettings field by field. Text boxes are stored as
            // typed. Checkboxes are stored as "True" or "False" unless lowercased.
            myappSettings.JpegQuality = tbJpegQuality.Text;
            myappSettings.FixedResponsiveLayoutTypeSelect = rblLightBoxLayoutTypeSelect.SelectedValue;
            myappSettings.PortalSharing = ddlPortalSharing.SelectedValue;
            myappSettings.DisplayControl = ddlLightboxTemplateSelect.SelectedItem.Text;
            // Padding and opacity are fixed at "25" whatever the form holds.
            myappSettings.LightboxPadding = "25";
            myappSettings.LightboxTitle = cbLightboxGalleryShowLightboxTitle.Checked.ToString();
            // The status label is cleared here and filled again only after thumbnails are created.
            lblLightBoxGalleryStatus.Text = "";
            myappSettings.LightboxOpacity = "25";
            myappSettings.LightBoxSlideShow = cbLightBoxSlideShow.Checked.ToString();
            myappSettings.LightBoxSlideShowInterval = tbLightboxSSDuration.Text;
            myappSettings.LightboxAnimationSpeed = ddlTGLightboxAnimationSpeed.SelectedValue.ToString();
            // An empty duration falls back to "8000". This runs after the textbox value is copied,
            // so it replaces the empty string. Non-numeric text is kept as entered.
            if (tbLightboxSSDuration.Text.Length == 0)
            {
                myappSettings.LightBoxSlideShowInterval = "8000";
            }
            myappSettings.GalleryID = ddlGallerySelect.SelectedValue.ToString();
            // DisplayType now takes the form's value, replacing the value read from the old
            // user-images file. From here on, folder paths and thumbnail work use the new display
            // type.
            myappSettings.DisplayType = rblDisplaySelect.SelectedValue.ToString();
            myappSettings.LightboxType = rblLightboxType.SelectedValue;
            myappSettings.TGColumns = tbTGNumberOfColumns.Text;
            myappSettings.TGImageHeight = tbTGImageHeight.Text;
            myappSettings.TGImageWidth = tbTGImageWidth.Text;
            myappSettings.TGItemsPerPage = tbTGItems.Text;
            myappSettings.TGCSSFile = ddlTGThemeSelect.SelectedItem.Text.ToString();
            myappSettings.TGSmartResize = cbLightBoxGalleryResizeAndCrop.Checked.ToString();
            myappSettings.SmartCrop = cbLightBoxGallerySmartCropVertical.Checked.ToString();
            myappSettings.AllowFullscren = cbTGVPAllowFullscreen.Checked.ToString();
            myappSettings.OverlayGallery = cbLightboxGalleryLightboxThumbnails.Checked.ToString();
            myappSettings.LightBoxSSAP = cbTBLightBoxSSAP.Checked.ToString();
            myappSettings.EnableWebpImages = cbLightBoxGalleryEnableWebpImages.Checked.ToString();
            myappSettings.WebpImageQuality = tbLightBoxGalleryWebpImageQuality.Text;

            myappSettings.ShowTitle = cbTGShowTitle.Checked.ToString();
            myappSettings.ShowDescription = cbTGShowDescription.Checked.ToString();
            myappSettings.ShowMediaTitle = cbLightboxGalleryShowMediaTitle.Checked.ToString();
            myappSettings.ShowMediaDescription = cbLightboxGalleryShowMediaDescription.Checked.ToString();
            myappSettings.VGSkin = ddlTGVPSelectTheme.SelectedValue;
            myappSettings.PlayOnLoad = cbTGVPPlayOnLoad.Checked.ToString();
            myappSettings.FlashGalTheme = cbTGVPPlayQTinFlash.Checked.ToString();
            myappSettings.AudioPlayOnLoad = cbTGAPPlayOnLoad.Checked.ToString();
            myappSettings.InfoButton = cbTGVPShowDescription.Checked.ToString();
            myappSettings.LightboxDescription = cbTGShowLightboxDescription.Checked.ToString();
            // The value is lowercased to "true" or "false" so it matches the lowercase comparisons
            // made later in this method.
            myappSettings.DisplayNestedGalleries = cbLightboxGalleryDisplayNestedGalleries.Checked.ToString().ToLower();

            // The breadcrumbs checkbox is stored in SSTNProportionally, and the gallery-info
            // checkbox in SSAutoSlide. Code reading the config must look at those fields.
            myappSettings.SSTNProportionally = cbLightboxGalleryNestedShowBreadcrumbs.Checked.ToString();
            myappSettings.NestedCategory = ddlMainCatSelect.SelectedValue.ToString();
            myappSettings.SSAutoSlide = cbLightboxGalleryNestedShowGalleryInfo.Checked.ToString();

            myappSettings.NGShowdescription = cbLightboxGalleryNestedShowGalleryDescription.Checked.ToString();
            myappSettings.NGShowName = cbLightboxGalleryNestedShowGalleryName.Checked.ToString();

            myappSettings.RandomizeMedia = cbLightBoxRandomizeMedia.Checked.ToString();

            myappSettings.NGColumns = tbTGNGColumns.Text;
            myappSettings.NGThumbWidth = tbTGNGImageWidth.Text;
            myappSettings.NGThumbHeight = tbTGNGImageHeight.Text;
            myappSettings.OpenMediaUrl = cbLightBoxGalleryOpenMediaUrl.Checked.ToString();
            myappSettings.NewWindow = cbLightBoxGalleryOpenMediaUrlNewWindow.Checked.ToString();
            // The gallery list is emptied here and rebuilt from the nested gallery checklist near
            // the end.
            myappSettings.NGGalleriesToShow = "";
            myappSettings.NGShowAllGalleries = cbLightboxGalleryNestedShowAllGalleries.Checked.ToString();
            myappSettings.NGGalResizeProportionally = cbLightboxGalleryNestedProportionalyResize.Checked.ToString();
            myappSettings.PreloaderType = rblLighboxPreloaderType.SelectedValue;
            myappSettings.NGCategoryItems = tbTGNGItems.Text;
            myappSettings.MediaSorting = ddlLBMediaSorting.SelectedValue;
            myappSettings.MediaSortingAscType = rblLightboxSortingAscending.SelectedValue;
            myappSettings.ShowDownloadLink = cbLightBoxShowDownloadLink.Checked.ToString();
            myappSettings.UseViewAsDownload = cbLightboxUseViewAsDownload.Checked.ToString();

            myappSettings.LightboxShowFullscreen = cbLightboxEnableFullscreen.Checked.ToString();
            myappSettings.PortfolioMenuType = ddlLightboxFullscreenMenuStyle.SelectedValue;
            myappSettings.PortfolioShowArrows = cbLightboxFullscreenShowArrows.Checked.ToString();
            myappSettings.PortfolioAutoHideArrows = cbLightboxFullscreenAutoHideArrows.Checked.ToString();
            myappSettings.ProtfolioDDMFile = ddlLightboxFullscreenDropDownStyle.SelectedValue;
            myappSettings.PortfolioArrowFile = ddlLightboxFullscreenArrows.SelectedValue;
            myappSettings.PortfolioDisplayTitle = tbLightboxFullscreenTitle.Text;
            myappSettings.LightboxFullscreenTheme = ddlTGFullscreenThemeSelect.SelectedValue;
            myappSettings.LightboxFullscreenShowNavigation = cbLightBoxShowNavigationBar.Checked.ToString();

            myappSettings.TooltipPosition = ddlLightboxTooltipPosition.SelectedValue;
            myappSettings.TargetPosition = ddlLightboxTargetPosition.SelectedValue;
            myappSettings.ShowEffect = ddlLightboxShoweffect.SelectedValue;
            myappSettings.ShowEffectDuration = tbLightboxTooltipShowDuration.Text;
            myappSettings.HideEffect = ddlLightboxHideEffect.SelectedValue;
            myappSettings.HideEffectDuration = tbLightboxTooltipHideDuration.Text;
            myappSettings.TooltipBorder = tbLightboxTooltipBorder.Text;
            myappSettings.TooltipRadius = tbLightboxTooltipCornerRadius.Text;
            myappSettings.TooltipTheme = ddlLightboxTooltipTheme.SelectedValue;
            myappSettings.ShowToolTips = cbShowToolTips.Checked.ToString();
            myappSettings.UseFlowPlayer = ddlTGVPSelectPlayer.SelectedValue;

            myappSettings.LightboxShowPrint = cbShowPrintButton.Checked.ToString();
            myappSettings.LightboxShowEmail = cbShowEmailButton.Checked.ToString();

            myappSettings.SocialSharingButtons = cbLighboxShowSharingButtons.Checked.ToString();
            // When sharing buttons are off, the four per-network boxes are unticked on the form
            // itself. Both the saved values and the redisplayed page then show them off.
            if (!cbLighboxShowSharingButtons.Checked)
            {
                cbLightboxSharingButtonTwitter.Checked = false;
                cbLightboxSharingButtonFacebook.Checked = false;
                cbLightboxSharingButtonGooglePlus.Checked = false;
                cbLightboxSharingButtonPinterest.Checked = false;
            }
            myappSettings.ShowTwitter = cbLightboxSharingButtonTwitter.Checked.ToString();
            myappSettings.ShowFacebook = cbLightboxSharingButtonFacebook.Checked.ToString();
            myappSettings.ShowGooglePlus = cbLightboxSharingButtonGooglePlus.Checked.ToString();
            myappSettings.ShowPinterest = cbLightboxSharingButtonPinterest.Checked.ToString();
            myappSettings.LightboxSocialSharing = cbEnableSocialSharing.Checked.ToString();
            // For the lite box, the Google+ option turns social sharing on no matter what the checkbox
            // above says.
            if (rblSelectLightBoxType.SelectedValue == "SocialMediaBoxLite" && cbSmbShowGooglePlus.Checked)
            {
                myappSettings.LightboxSocialSharing = "true";
            }
            //START UPLOAD SECTION
            myappSettings.RolesToUpload = "";
            // RolesToUpload is emptied above. Upload permissions per role are kept as database
            // rows written further down, not in this object.
            myappSettings.EbnableUserUpload = cbEnableUserUpload.Checked.ToString();
            myappSettings.ShowEnterUrl = cbShowEnterUrl.Checked.ToString();
            myappSettings.UploadResize = cbResizeImages.Checked.ToString();
            myappSettings.UploadResizeHeight = tbImageUploadResizeHeight.Text;
            myappSettings.UploadResizeWidth = tbImageUploadResizeWidth.Text;
            //END UPLOAD SECTION
            //START LIGHTBOX USER GALLERIES
            myappSettings.LbNestedbackButtonPos = rblLBNestedButtonPos.SelectedValue;
            myappSettings.NestedSorting = ddlLBNestedSorting.SelectedValue;
            myappSettings.NestedSortingAscType = rblLightboxNestedSortingAscDesc.SelectedValue;
            myappSettings.ShowGalleriesByUser = cbShowUserImages.Checked.ToString();
            myappSettings.ShowAllUserImages = rblUserGalleryDisplay.SelectedValue;
            //reset Access Data incase thumbnail regenerate.
            if (RegenareteThumbnails)
            {
                // Removing the recorded thumbnail data for the module lets the user thumbnails be
                // created again.
                DataAcess.DeleteUserThumbDataCreated(ModuleId);
            }
            //delete Gallery Categories for ModuleID
            DataAcess.DeleteModuleCategory(ModuleId);
            // In user-images mode this block prepares the thumbnail folder and replaces the
            // gallery choice. It also rebuilds the media type list, sets nested mode from the
            // display mode, and stores the module's categories.
            if (cbShowUserImages.Checked)
            {

                // For example, module 12 with display type thumbnailgallery gives HomeDirectory +
                // "LanraVex/Gallery/ImageGalleries/12/user/thumbnailgallery/".
                string RootPath = PortalSettings.HomeDirectory.ToString() + "LanraVex/Gallery/ImageGalleries/" + ModuleId + "/user";
                // The path uses the new display type, so switching types gives a fresh folder
                // rather than reusing the old one.
                string displayType = myappSettings.DisplayType;
                string displayTypePath = RootPath + "/" + displayType + "/";
                if (!System.IO.Directory.Exists(Server.MapPath(displayTypePath)))
                {
                    // A newly created folder has no thumbnails, so there is nothing to delete.
                    System.IO.Directory.CreateDirectory(Server.MapPath(displayTypePath));
                }
                else
                {
                    // Only .png files directly in this folder are deleted. A failed delete is
                    // logged and the loop goes on to the next file.
                    if (RegenareteThumbnails)
                    {
                        DirectoryInfo di = new DirectoryInfo(Server.MapPath(displayTypePath));
                        FileInfo[] TempFileInfo = di.GetFiles("*.png");
                        foreach (FileInfo FI in TempFileInfo)
                        {
                            try
                            {
                                FI.Delete();
                            }
                            catch (Exception err)
                            {
                                EventLogController el = new EventLogController();
                                // The log entry joins the message, inner exception, source and
                                // stack trace with "; " and files it as an admin alert.
                                el.AddLog("LanraVex Gallery", err.Message + "; " + err.InnerException + "; " + err.Source + "; " + err.StackTrace, EventLogController.EventLogType.ADMIN_ALERT);
                            }
                        }
                    }

                }
                // User-images mode stores "-1" as the gallery ID, replacing the value taken from
                // the gallery dropdown.
                myappSettings.GalleryID = "-1";
                myappSettings.MediaTypeToDisplay = "";
                foreach (ListItem LI in cblLBMediaSelect.Items)
                {
                    if (LI.Selected)
                    {
                        // The selected values build a "; "-separated string that starts from the
                        // empty value set just above.
                        myappSettings.MediaTypeToDisplay = myappSettings.MediaTypeToDisplay + LI.Value + "; ";
                        if (LI.Value == "image")
                        {
                            myappSettings.MediaTypeToDisplay += "pdf"; //add pdf for viewing.
                        }
                    }
                }
                // The user-folder mode turns nested display on or off here. This replaces the
                // value taken from the nested-galleries checkbox earlier.
                if (rblUserGalleriesDisplayMode.SelectedValue == "userfolder")
                {
                    myappSettings.DisplayNestedGalleries = "true";
                }
                else
                {
                    myappSettings.DisplayNestedGalleries = "false";
                }
                if (rblUserGalleryDisplay.SelectedValue != "selectedcategories")
                {
                    // Unless only selected categories are shown, every listed category is stored,
                    // whether or not it is ticked.
                    myappSettings.NGShowAllGalleries = "true";
                    foreach (ListItem LI in cblUserCategoriesSelect.Items)
                    {
                        // Item values must be numeric for Convert.ToInt32. Because the module's
                        // categories were deleted just before, each save starts from an empty set
                        // and adds no duplicates from earlier saves.
                        DataAcess.InsertModuleCategory(ModuleId, Convert.ToInt32(LI.Value));
                    }
                }
                else
                {
                    // In selected-categories mode, only ticked items are inserted, and "false"
                    // records that not every gallery is shown.
                    myappSettings.NGShowAllGalleries = "false";
                    //insert selected galleries for module
                    foreach (ListItem LI in cblUserCategoriesSelect.Items)
                    {
                        if (LI.Selected)
                        {
                            DataAcess.InsertModuleCategory(ModuleId, Convert.ToInt32(LI.Value));
                        }
                    }
                }
                myappSettings.ShowGalleryOwner = cbLightboxGalleryNestedShowGalleryOwner.Checked.ToString();
            }
            // The display mode is stored whether or not user images are enabled.
            myappSettings.UserImagesDisplayMode = rblUserGalleriesDisplayMode.SelectedValue;
            //END LIGHTBOX USER GALLERIES
            //START MEDIA DOWNLOAD
            myappSettings.DownloadRoles = "";
            // Download roles become a "; "-joined list of ticked role names. Ticking
            // Administrators and Registered Users gives "Administrators; Registered Users; ".
            foreach (GridViewRow row in gvLightboxDownloadRoles.Rows)
            {
                Label lblRolename = (Label)row.FindControl("lblRoleName");
                if (lblRolename != null)
                {
                    CheckBox cbSelectedRole = (CheckBox)row.FindControl("cbSelectLightBoxDownloadRole");
                    if (cbSelectedRole.Checked)
                    {
                        myappSettings.DownloadRoles = myappSettings.DownloadRoles + lblRolename.Text + "; ";
                    }
                    cbSelectedRole.Dispose();
                }
                lblRolename.Dispose();
            }
            //END MEDIA DOWNLOAD
            //START UPLOAD SETTINGS

            //delete old settings
            DataAcess.DeleteUploadSettings(ModuleId);

            //save if needed.
            foreach (GridViewRow LBUPL in gvUploadRoles.Rows)
            {
                // Each role row adds one row per ticked action, so up to five rows per role. The
                // module's rows were deleted first, so unticked actions simply have no row.
                Label lblLBUPLRole = (Label)LBUPL.FindControl("lblUploadRole");
                if (lblLBUPLRole != null)
                {
                    CheckBox cbLBUPLAddImages = (CheckBox)LBUPL.FindControl("cbUploadAddImages");
                    if (cbLBUPLAddImages.Checked)
                    {
                        DataAcess.InsertUploadSettings(ModuleId, lblLBUPLRole.Text, "add_image");
                    }
                    CheckBox cbLBUPLDeleteImages = (CheckBox)LBUPL.FindControl("cbUploadDeleteImages");
                    if (cbLBUPLDeleteImages.Checked)
                    {
                        DataAcess.InsertUploadSettings(ModuleId, lblLBUPLRole.Text, "delete_image");
                    }
                    CheckBox cbLBUPLUploadImages = (CheckBox)LBUPL.FindControl("cbUploadUploadImages");
                    if (cbLBUPLUploadImages.Checked)
                    {
                        DataAcess.InsertUploadSettings(ModuleId, lblLBUPLRole.Text, "upload_image");
                    }
                    CheckBox cbLBUPLAddGalleries = (CheckBox)LBUPL.FindControl("cbUploadAddGalleries");
                    if (cbLBUPLAddGalleries.Checked)
                    {
                        DataAcess.InsertUploadSettings(ModuleId, lblLBUPLRole.Text, "add_gallery");
                    }
                    CheckBox cbLBUPLDeleteGalleries = (CheckBox)LBUPL.FindControl("cbUploadDeleteGalleries");
                    if (cbLBUPLDeleteGalleries.Checked)
                    {
                        DataAcess.InsertUploadSettings(ModuleId, lblLBUPLRole.Text, "delete_gallery");
                    }
                    lblLBUPLRole.Dispose();
                    cbLBUPLAddImages.Dispose();
                    cbLBUPLDeleteImages.Dispose();
                    cbLBUPLUploadImages.Dispose();
                    cbLBUPLAddGalleries.Dispose();
                    cbLBUPLDeleteGalleries.Dispose();
                }
            }

            //END UPLOAD SETTINGS

            myappSettings.ApproveMedia = cbApproveMedia.Checked.ToString();

            // With all galleries shown, every item except "-1" is appended with ";", whether
            // ticked or not. Items 3 and 7 give "3;7;".
            if (cbLightboxGalleryNestedShowAllGalleries.Checked)
            {
                myappSettings.NGGalleriesToShow = "";
                foreach (ListItem CBLI in cblLightboxGalleryNestedGallerySelection.Items)
                {
                    if (CBLI.Value != "-1")
                    {
                        myappSettings.NGGalleriesToShow = myappSettings.NGGalleriesToShow + CBLI.Value + ";";
                    }
                }
            }
            else
            {
                // This appends to the empty string set earlier in the method, so only ticked items
                // other than "-1" end up in the list.
                foreach (ListItem CBLI in cblLightboxGalleryNestedGallerySelection.Items)
                {
                    if ((CBLI.Selected) && (CBLI.Value != "-1"))
                    {
                        myappSettings.NGGalleriesToShow = myappSettings.NGGalleriesToShow + CBLI.Value + ";";
                    }
                }
            }

            if (cbIntegrateGalleryWithBlog.Checked)
            {
                // An empty query string defaults to "BindID". It is written back into the textbox,
                // so the saved QueryString and the page both show it.
                if (tbQueryString.Text == "")
                {
                    tbQueryString.Text = "BindID";
                }
                myappSettings.IntegrateBlog = "true";
            }
            // The two checks together give IntegrateBlog an explicit "true" or "false" on every
            // save.
            if (!cbIntegrateGalleryWithBlog.Checked)
            {
                myappSettings.IntegrateBlog = "false";
            }

            // The query string is saved even when blog integration is off.
            myappSettings.QueryString = tbQueryString.Text;

            // The whole myappSettings object is serialized as SSSettings, replacing the previous
            // contents of the .config file. This happens before any thumbnail work.
            XmlSerializer SerializerObj = new XmlSerializer(typeof(SSSettings));
            StreamWriter WriteFileStream = null;
            WriteFileStream = new StreamWriter(Server.MapPath(ControlPath + FileName + ".config"));
            SerializerObj.Serialize(WriteFileStream, myappSettings);
            WriteFileStream.Close();

            //Create DynamicImages;
            if (!cbShowUserImages.Checked)
            {
                // Thumbnails are created here only when user images are off. In nested mode,
                // regeneration depends on whether sizes or category changed from the captured old
                // values.
                bool CreateNewImageFiles = false;

                if (myappSettings.DisplayNestedGalleries == "true")
                {
                    // When the earlier display was not nested, the old values are empty. A new
                    // width of "150" then differs from "" and forces regeneration.
                    if (myappSettings.TGImageWidth != oldImageWidth)
                    {
                        CreateNewImageFiles = true;
                    }
                    if (myappSettings.TGImageHeight != oldImageHeight)
                    {
                        CreateNewImageFiles = true;
                    }
                    if (myappSettings.NGThumbWidth != oldnetThumbwidth)
                    {
                        CreateNewImageFiles = true;
                    }
                    if (myappSettings.NGThumbHeight != oldnetThumbheight)
                    {
                        CreateNewImageFiles = true;
                    }
                    if (myappSettings.NestedCategory != oldNestedCategory)
                    {
                        CreateNewImageFiles = true;
                    }
                }
                // Non-nested display, or an explicit regenerate request, always rebuilds the image
                // files.
                if (myappSettings.DisplayNestedGalleries == "false" || cbLightboxGalleryNestedRegenerateThumbnails.Checked)
                {
                    CreateNewImageFiles = true;
                }

                //create new thumbanisl.
                ThumbnailsManager.CreateLightBoxThumbnails(PortalSettings, ModuleId, myappSettings, UserId, CreateNewImageFiles);
                // The success message is shown only on this path. In user-images mode the status
                // label stays empty.
                lblLightBoxGalleryStatus.Text = Localization.GetString("GallerySettingscreated", LocalResourceFile);
                lblLightBoxGalleryStatus.CssClass = "dnnFormSuccess";
            }
            // The cache for the whole portal is cleared on both paths, so pages read the newly
            // saved settings.
            CacheController.ClearGalleryCacheByPortal(PortalId);
        }
        #endregion
    }
}
