/*
 * Part of the gallery settings control. It lists saved preset files, turns off community mode,
 * switches which Chameleon setting rows are shown, and saves the slide show form. Preset files are
 * "*.Sett" files in a folder under the control path, and each is paired with a preview image of
 * the same name. Saving copies the form's values into the shared myappSettings object and rewrites
 * this module's upload-role permissions. It then writes the object as XML to "<name>.Sett" and,
 * only after that write succeeds, rebuilds slide show thumbnails and clears the portal's gallery
 * cache.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Web.UI;
using System.Web.UI.WebControls;

using DotNetNuke;
using DotNetNuke.Services.Exceptions;
using DotNetNuke.Entities.Modules;
using DotNetNuke.Security.Roles;


namespace LanraVex.Modules.LanraVexGallery
{
    public partial class GallerySettings : PortalModuleBase
    {
   
        //Available Presets (Settings Files)
        private List<PreSetsDisplayClass> LoadPresets(string directory)
        {
            string imageDirectory = directory;
            // The folder is taken relative to ControlPath and joined as plain text, so the
            // caller's directory must carry its own trailing "/" for the file paths built below to
            // be valid.
            DirectoryInfo di = new DirectoryInfo(Server.MapPath(ControlPath + imageDirectory));
            List<PreSetsDisplayClass> myFiles = new List<PreSetsDisplayClass>();
            // A missing folder is not an error: the method simply returns an empty list.
            if (di.Exists)
            {
                FileInfo[] Files = di.GetFiles("*.Sett");
                if (Files.Length > 0)
                {
                    // Worked example: "Dark.Sett" in "Presets/" gives the name "Dark", the type
                    // "Sett", the image ControlPath+"Presets/Dark.jpg" and the file
                    // ControlPath+"Presets/Dark.Sett".
                    foreach (FileInfo fi in Files)
                    {
                        // Each preset is expected to have a preview image of the same name with
                        // ".jpg" in place of ".Sett"; both paths join the folder, which ends with
                        // "/", and the name the same way.
                        myFiles.Add(new PreSetsDisplayClass(fi.Name.ToString().Replace(".Sett", ""), "Sett", this.ControlPath + imageDirectory + fi.Name.ToString().Replace(".Sett", ".jpg"), this.ControlPath + imageDirectory + fi.Name.ToString()));
                    }
                }
            }
            // The list is empty when the folder is missing or holds no matching files; files are
            // listed in the order GetFiles returns them.
            return myFiles;
        }

        //Turns off Community Mode.
        private void DisableCommunityMode()
        {
             // Reads this module's stored settings so that only the community flag changes and
             // every other value is written back as it was.
             GalleryModuleSettings GLS= DataAcess.GetGalleryModuleSettings(ModuleId);
             // The settings are saved only when the flag was on, so calling this when community
             // mode is already off writes nothing.
             if (GLS.EnableCommunityMode == true)
             {
                 GLS.EnableCommunityMode = false;
                 DataAcess.InsertUpdateGalleryModuleSettings(ModuleId, GLS);
             }
        }


        //This bit of code shows or hides settings depending on the control selected.
        private void SetChameleonVisibility(bool MainIsChameleon)
        {
            // The two main-image size rows appear only for non-Chameleon layouts, and all the
            // trCham rows below appear only for Chameleon, so exactly one of the two groups is
            // visible.
            trChameleonResponsiveMainImageWidth.Visible = !MainIsChameleon;
            trChameleonResponsiveMainImageHeight.Visible = !MainIsChameleon;

            trChamThumbMain.Visible = MainIsChameleon;
            trChamThumbWidth.Visible = MainIsChameleon;
            trChamThumbHeight.Visible = MainIsChameleon;
            trChamThumbPosition.Visible = MainIsChameleon;
            trChamThumbPosition2.Visible = MainIsChameleon;
            trChamThumbStrinpHeight.Visible = MainIsChameleon;
            trChamThumbStrinpSize.Visible = MainIsChameleon;
            trChamThumbShowTitle.Visible = MainIsChameleon;
            trChamThumbPorition3.Visible = MainIsChameleon;
            trChamThumbExpand.Visible = MainIsChameleon;
            trChamGalerreyINout.Visible = MainIsChameleon;
            trChamGalerreyTopBotom.Visible = MainIsChameleon;
            trChamcaptionHeitgh.Visible = MainIsChameleon;
            trChamGalleryPosition.Visible = MainIsChameleon;
            trChamGalleryExpand.Visible = MainIsChameleon;
            trChamcNestedWidth.Visible = MainIsChameleon;
            trChamcNestedHeight.Visible = MainIsChameleon;
            trChamcNestedThumbPosition.Visible = MainIsChameleon;
            trChamcNestedThumbPosition2.Visible = MainIsChameleon;
            trChamcNestedGalContainer.Visible = MainIsChameleon;
            trChamcNestedGalContainerHeight.Visible = MainIsChameleon;
            trChamcNestedGalContainerPosition.Visible = MainIsChameleon;
            trChamcNestedGalContainerExpand.Visible = MainIsChameleon;
            trChamcTitleDescPosition.Visible = MainIsChameleon;
            trChamcTitleDescPosition2.Visible = MainIsChameleon;
            trChamcTitleDescPosition3.Visible = MainIsChameleon;
            trChamcTitleDescHeight.Visible = MainIsChameleon;
            trChamcTitleDescExpand.Visible = MainIsChameleon;

            // The width-type label and the height-type dropdown belong to the non-Chameleon sizing
            // and are hidden with it.
            lblChamMainPanelWidthType.Visible = !MainIsChameleon;
            ddlChameleonGalleryHeightType.Visible = !MainIsChameleon;

            //Disable validators
            rvChameleonWidthPerct.Enabled = !MainIsChameleon;
            // Setting Enabled to false stops this range validator from checking its field, so a
            // hidden percentage field cannot block the postback.
            rvChameleonWidthPerct.Visible = !MainIsChameleon;

        }




        //SAVE SETTINGS
        private void SaveSlideShowSettings(string GalleryFileName)
        {
            // Records "SlideShow" as this module's display type before any of the form values are
            // copied.
            DataAcess.InsertUpdateGallerySettings(ModuleId, "SlideShow");
            myappSettings.JpegQuality = tbJpegQuality.Text;

            myappSettings.PortalSharing = ddlPortalSharing.SelectedValue;
            // These lightbox values are fixed by the slide show save whatever the form shows:
            // lightbox slide show off, overlay off, opacity and padding "0".
            myappSettings.LightBoxSlideShow = "false";
            myappSettings.LightBoxSlideShowInterval = tbLightboxSSDuration.Text;
            myappSettings.OverlayGallery = "false";
            myappSettings.LightboxOpacity = "0";
            myappSettings.LightboxPadding = "0";
            myappSettings.LightboxTitle = cbSlideShowShowLightboxTitle.Checked.ToString();
            lblSlideShowSstatus.Text = "";

            // Checkbox values are stored as bool.ToString() text, "True" or "False", while the
            // literals set in this method use lowercase "true" and "false".
            myappSettings.GalleryID = ddlGallerySelect.SelectedValue.ToString();
            myappSettings.DisplayType = rblDisplaySelect.SelectedValue.ToString();

            myappSettings.SSImageHeight = tbMaxImageHeight.Text;
            myappSettings.SSImageWidth = tbMaxImageWidth.Text;
            // Starts as "false" and becomes "true" only in the auto-slide branch below.
            myappSettings.SSAutoSlideRandom = "false";
            myappSettings.LightboxType = rblLightboxType.SelectedValue;
            myappSettings.SSCSSFile = ddlSSThemeSelect.SelectedItem.Text.ToString();
            myappSettings.SmartCrop = cbSlideShowSmartCrop.Checked.ToString();
            myappSettings.ShowTitle = cbSlideShowShowTitle.Checked.ToString();
            myappSettings.ShowDescription = cbSlideShowShowDescription.Checked.ToString();
            myappSettings.ShowMediaTitle = cbSlideShowShowMediaTitle.Checked.ToString();
            myappSettings.ShowMediaDescription = cbSlideShowShowMediaDescription.Checked.ToString();
            myappSettings.LightboxDescription = cbSlideShowShowLightboxDescription.Checked.ToString();
            myappSettings.PagingVisible = cbSlideShowShowPaging.Checked.ToString();
            myappSettings.OpenMediaUrl = cbSlideShowOpenMediaUrl.Checked.ToString();
            myappSettings.NewWindow = cbSlideShowOpenMediaUrlNewWindow.Checked.ToString();
            myappSettings.RandomizeMedia = cbSlideShowRandomizeMedia.Checked.ToString();
            myappSettings.ShowToolTips = cbSSSHowToolTips.Checked.ToString();
            myappSettings.MediaSorting = ddlSlideShowMediaSort.SelectedValue;
            myappSettings.MediaSortingAscType = rblSlideShowMediaSortType.SelectedValue;

            myappSettings.TooltipPosition = ddlSlideShowTooltipPosition.SelectedValue;
            myappSettings.TargetPosition = ddlSlideShowTargetPosition.SelectedValue;

            myappSettings.ShowEffect = ddlSlideShowShoweffect.SelectedValue;
            myappSettings.ShowEffectDuration = tbSlideShowTooltipShowDuration.Text;
            myappSettings.HideEffect = ddlSlideShowHideEffect.SelectedValue;
            myappSettings.HideEffectDuration = tbSlideShowTooltipHideDuration.Text;
            myappSettings.TooltipBorder = tbSlideShowTooltipBorder.Text;
            myappSettings.TooltipRadius = tbSlideShowTooltipCornerRadius.Text;
            myappSettings.TooltipTheme = ddlSlideShowTooltipTheme.SelectedValue;

            myappSettings.LightboxShowPrint = cbShowPrintButton.Checked.ToString();
            myappSettings.LightboxShowEmail = cbShowEmailButton.Checked.ToString();
            myappSettings.LightboxSocialSharing = cbEnableSocialSharing.Checked.ToString();

            // Random order is kept only together with auto slide. Auto on and random on gives
            // "true". Auto off leaves it "false" even when the random box is ticked.
            if (cbSlideShowAutoSlide.Checked == true)
            {
                myappSettings.SSAutoSlide = "true";
                if (cbSlideShowSlideRandom.Checked == true)
                {
                    myappSettings.SSAutoSlideRandom = "true";
                }
            }
            else
            {
                myappSettings.SSAutoSlide = "false";
            }
            // The pause is saved as typed even when auto slide is off.
            myappSettings.SSAutoSlidePause = tbAutoSlidePause.Text;

            if (cbSlideShowStartRandom.Checked == true)
            {
                myappSettings.SSAutoStartRandom = "true";
            }
            else
            {
                myappSettings.SSAutoStartRandom = "false";
            }

            if (cbIntegrateGalleryWithBlog.Checked == true)
            {
                // An empty query string defaults to "blog". Because the default is written back
                // into the textbox, the QueryString assignment further down also picks it up, so
                // that assignment must stay after this block.
                if (tbQueryString.Text == "")
                {
                    tbQueryString.Text = "blog";
                }
                myappSettings.IntegrateBlog = "true";
            }
            else
            {
                myappSettings.IntegrateBlog = "false";
            }

            // The setting is cleared here because upload permissions are stored as separate rows
            // through DataAcess below.
            myappSettings.RolesToUpload = "";
            myappSettings.EbnableUserUpload = cbEnableUserUpload.Checked.ToString();
            myappSettings.ShowEnterUrl = cbShowEnterUrl.Checked.ToString();
            myappSettings.UploadResize = cbResizeImages.Checked.ToString();
            myappSettings.UploadResizeHeight = tbImageUploadResizeHeight.Text;
            myappSettings.UploadResizeWidth = tbImageUploadResizeWidth.Text;

            // All existing permission rows for the module are removed first. Each checked box then
            // inserts one row, so unticked permissions disappear and saving twice does not
            // duplicate rows.
            DataAcess.DeleteUploadSettings(ModuleId);
            foreach (GridViewRow dgItem in gvUploadRoles.Rows)
            {
                Label lblrolename = (Label)dgItem.FindControl("lblrolename");
                // Grid rows without a role-name label are skipped.
                if (lblrolename != null)
                {

                    CheckBox cbAdd = (CheckBox)dgItem.FindControl("cbAdd");
                    if (cbAdd.Checked)
                    {
                        DataAcess.InsertUploadSettings(ModuleId, lblrolename.Text, "canAdd");
                    }
                    CheckBox cbEdit = (CheckBox)dgItem.FindControl("cbEdit");
                    if (cbEdit.Checked)
                    {
                        DataAcess.InsertUploadSettings(ModuleId, lblrolename.Text, "canEdit");
                    }
                    CheckBox cbDelete = (CheckBox)dgItem.FindControl("cbDelete");
                    if (cbDelete.Checked)
                    {
                        DataAcess.InsertUploadSettings(ModuleId, lblrolename.Text, "canDelete");
                    }
                    CheckBox cbManage = (CheckBox)dgItem.FindControl("cbManage");
                    if (cbManage.Checked)
                    {
                        DataAcess.InsertUploadSettings(ModuleId, lblrolename.Text, "canManage");
                    }
                    CheckBox cbMultiAdmin = (CheckBox)dgItem.FindControl("cbMultiAdmin");
                    if (cbMultiAdmin.Checked)
                    {
                        DataAcess.InsertUploadSettings(ModuleId, lblrolename.Text, "canMultiAdmin");
                    }
                    lblrolename.Dispose();
                    cbAdd.Dispose();
                    cbEdit.Dispose();
                    cbDelete.Dispose();
                    cbManage.Dispose();
                    cbMultiAdmin.Dispose();

                }
            }

            myappSettings.ApproveMedia = cbApproveMedia.Checked.ToString();
            myappSettings.QueryString = tbQueryString.Text;

            // The serializer is built for SSSettings, the type myappSettings is written as.
            XmlSerializer myXmlSerializerObj = new XmlSerializer(typeof(SSSettings));
            StreamWriter writer = null;
            // The StreamWriter creates the file or overwrites it, at ControlPath plus the given
            // name plus ".Sett". This is the same naming that LoadPresets reads back when the name
            // includes the preset folder.
            writer = new StreamWriter(Server.MapPath(ControlPath + GalleryFileName + ".Sett"));
            try
            {
                myXmlSerializerObj.Serialize(writer, myappSettings);
            }
            finally
            {
                // The writer is closed even if serialization throws; the exception still
                // propagates, so the thumbnail and cache steps below do not run.
                writer.Close();
            }
            // Thumbnails are built from the in-memory settings just saved, and the whole portal's
            // gallery cache is then cleared so the stored copies are rebuilt from the new
            // settings.
            ThumbnailsManager.CreateSlideShowThumbnails(PortalSettings, ModuleId, myappSettings, UserId);
            CacheController.ClearGalleryCacheByPortal(PortalId);

   

        }

    }

}
