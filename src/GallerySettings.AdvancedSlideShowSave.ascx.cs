/*
 * Copies the advanced slide show options from the settings form's controls into the shared
 * myappSettings object, rebuilds the module's per-role permission rows, and serializes the
 * settings as XML to a file named after the gallery. It then regenerates slide show thumbnails
 * from that same object and clears the portal's gallery cache. The order of steps matters: every
 * property must be assigned before serialization, and thumbnails and cache clearing come after the
 * file is written. myappSettings is shared state of the partial class and is not created here.
 */
using DotNetNuke.Entities.Modules;
using DotNetNuke.Services.Localization;
using DotNetNuke.Entities.Users;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using DotNetNuke.Entities.Tabs;
using DotNetNuke.Entities.Portals;
using System.Runtime;
using System.IO;
using System.IO.Compression;
using DotNetNuke.Services.Exceptions;
using System.Web;
using System.Web.UI.HtmlControls;
using System.Web.UI;
using LanraVex.Modules.LanraVexGallery;


namespace LanraVex.Modules.LanraVexGallery
{
    public partial class GallerySettings : PortalModuleBase
    {
        /// <summary>
        /// Save Gallery Settings
        /// </summary>
        /// <param name="name">Name for the file with gallery name</param>
        private void SaveAdvancedSlideShowSettings(string name)
        {

            // The gallery settings row for this module is updated only when the advanced slide
            // show is the chosen display type. The stored value is "Gallery_" followed by the
            // template's display text, so a template shown as "Classic" is stored as
            // "Gallery_Classic".
            if (rblDisplaySelect.SelectedValue == LanraVex.Modules.LanraVexGallery.ControlType.AdvancedSlideShow)
            {
                DataAcess.InsertUpdateGallerySettings(ModuleId, "Gallery_" + ddlASSTemplateSelect.SelectedItem.Text);
            }
            // Text box values are stored as raw strings with no parsing or range check. Checkbox
            // states go through Checked.ToString(), which always yields "True" or "False".
            myappSettings.JpegQuality = tbJpegQuality.Text;
            myappSettings.PortalSharing = ddlPortalSharing.SelectedValue;
            myappSettings.DisplayControl = ddlASSTemplateSelect.SelectedItem.Text;
            // Lightbox padding and opacity are written as empty strings on every save from this
            // form, and the lightbox status label is reset.
            myappSettings.LightboxPadding = "";
            lblLightBoxGalleryStatus.Text = "";
            myappSettings.LightboxOpacity = "";
            myappSettings.LightBoxSlideShowInterval = tbASSSSDuration.Text;
            myappSettings.GalleryID = ddlGallerySelect.SelectedValue.ToString();
            myappSettings.DisplayType = rblDisplaySelect.SelectedValue.ToString();
            myappSettings.LightboxType = rblLightboxType.SelectedValue;
            myappSettings.TGColumns = tbASSNumberOfColumns.Text;
            myappSettings.SSImageHeight = tbASSNGImageHeight.Text;
            myappSettings.SSImageWidth = tbASSNGImageWidth.Text;
            myappSettings.TGImageHeight = tbASSImageHeight.Text;
            myappSettings.TGImageWidth = tbASSImageWidth.Text;
            myappSettings.TGItemsPerPage = tbASSItems.Text;
            myappSettings.TGCSSFile = ddlASSThemeSelect.SelectedItem.Text.ToString();
            myappSettings.TGSmartResize = cbASSResizeAndCrop.Checked.ToString();
            myappSettings.SmartCrop = cbASSSmartCropVertical.Checked.ToString();
            myappSettings.AllowFullscren = cbTGVPAllowFullscreen.Checked.ToString();
            myappSettings.ASSInterval = tbASSIntervalSpeed.Text;
            myappSettings.ShowTitle = cbASSShowTitle.Checked.ToString();
            myappSettings.ShowDescription = cbASSShowDescription.Checked.ToString();
            myappSettings.ShowMediaTitle = cbASSShowMediaTitle.Checked.ToString();
            myappSettings.ShowMediaDescription = cbASSShowMediaDescription.Checked.ToString();
            myappSettings.VGSkin = ddlTGVPSelectTheme.SelectedValue;
            myappSettings.PlayOnLoad = cbTGVPPlayOnLoad.Checked.ToString();
            myappSettings.FlashGalTheme = cbTGVPPlayQTinFlash.Checked.ToString();
            myappSettings.AudioPlayOnLoad = cbTGAPPlayOnLoad.Checked.ToString();
            myappSettings.InfoButton = cbTGVPShowDescription.Checked.ToString();
            myappSettings.DisplayNestedGalleries = cbASSDisplayNestedGalleries.Checked.ToString();
            // Some pairings here join a property to a checkbox of a different name.
            // SSTNProportionally takes the breadcrumbs box, and SSAutoSlide takes the gallery info
            // box. These pairings are exactly what gets persisted.
            myappSettings.SSTNProportionally = cbASSNestedShowBreadcrumbs.Checked.ToString();
            myappSettings.NestedCategory = ddlMainCatSelect.SelectedValue.ToString();
            myappSettings.SSAutoSlide = cbASSNestedShowGalleryInfo.Checked.ToString();
            myappSettings.NGShowdescription = cbASSNestedShowGalleryDescription.Checked.ToString();
            myappSettings.NGShowName = cbASSNestedShowGalleryName.Checked.ToString();
            myappSettings.RandomizeMedia = cbASSRandomizeMedia.Checked.ToString();
            myappSettings.NGColumns = tbASSNGColumns.Text;
            myappSettings.NGThumbWidth = tbASSNGImageWidth.Text;
            myappSettings.NGThumbHeight = tbASSNGImageHeight.Text;
            myappSettings.SSAutoStartRandom = cbASSSyncEffects.Checked.ToString();
            myappSettings.OpenMediaUrl = cbASSGalleryOpenMediaUrl.Checked.ToString();
            myappSettings.NewWindow = cbASSOpenMediaUrlNewWindow.Checked.ToString();
            // The gallery list starts as a single ";". Each id added later is followed by ";", so
            // the saved value is delimited on both sides, for example ";A;B;".
            myappSettings.NGGalleriesToShow = ";";
            myappSettings.OverlayColor = cbASSInitialOpen.Checked.ToString();
            myappSettings.NGShowAllGalleries = cbASSNestedShowAllGalleries.Checked.ToString();
            myappSettings.NGGalResizeProportionally = cbASSNestedProportionalyResize.Checked.ToString();
            myappSettings.PreloaderType = rblLighboxPreloaderType.SelectedValue;
            myappSettings.NGCategoryItems = tbASSNGItems.Text;
            myappSettings.SliderEffect = ddlASSTransitionEffect.SelectedValue;
            myappSettings.SSAutoSlideRandom = ddlASSTextTransitionEffect.SelectedValue;
            myappSettings.MediaSorting = ddlASSMediaSort.SelectedValue;
            myappSettings.MediaSortingAscType = rblASSMediaSortType.SelectedValue;
            myappSettings.TooltipPosition = ddlLightboxTooltipPosition.SelectedValue;
            myappSettings.TargetPosition = ddlLightboxTargetPosition.SelectedValue;
            myappSettings.ShowEffect = ddlLightboxShoweffect.SelectedValue;
            myappSettings.ShowEffectDuration = tbASSTooltipTop.Text;
            myappSettings.HideEffect = ddlLightboxHideEffect.SelectedValue;
            myappSettings.HideEffectDuration = tbASSToltipLeft.Text;
            myappSettings.TooltipBorder = tbASSTooltipWidth.Text;
            myappSettings.TooltipRadius = tbASSTooltipHeight.Text;
            myappSettings.TooltipTheme = ddlLightboxTooltipTheme.SelectedValue;
            myappSettings.ShowToolTips = cbShowToolTips.Checked.ToString();
            myappSettings.UseFlowPlayer = ddlTGVPSelectPlayer.SelectedValue;
            // RolesToUpload is saved empty, while per-role rights are written through DataAcess in
            // the loop below.
            myappSettings.RolesToUpload = "";
            myappSettings.EbnableUserUpload = cbEnableUserUpload.Checked.ToString();
            myappSettings.ShowEnterUrl = cbShowEnterUrl.Checked.ToString();
            myappSettings.UploadResize = cbResizeImages.Checked.ToString();
            myappSettings.UploadResizeHeight = tbImageUploadResizeHeight.Text;
            myappSettings.UploadResizeWidth = tbImageUploadResizeWidth.Text;


            // All permission rows for the module are deleted before the loop, so the grid alone
            // decides the new set. An unchecked box simply produces no row, and without this
            // delete, earlier grants would remain alongside the new ones.
            DataAcess.DeleteUploadSettings(ModuleId);
            foreach (GridViewRow gvr in gvUploadRoles.Rows)
            {
                // Grid rows without an lblRoleID control are skipped. In any row that has one, all
                // five checkboxes are looked up and read, so such a row must contain each of them
                // or reading Checked fails.
                Label lblRoleID = (Label)gvr.FindControl("lblRoleID");
                if (lblRoleID != null)
                {

                    CheckBox cbUpload = (CheckBox)gvr.FindControl("cbUpload");

                    if (cbUpload.Checked == true)
                    {
                        // Each checked box inserts one row holding the role id text and a
                        // permission name. A role with Upload and View checked therefore gets two
                        // rows.
                        DataAcess.InsertUploadSettings(ModuleId, lblRoleID.Text, "Upload");
                    }




                    CheckBox cbModerate = (CheckBox)gvr.FindControl("cbModerate");

                    if (cbModerate.Checked == true)
                    {
                        DataAcess.InsertUploadSettings(ModuleId, lblRoleID.Text, "Moderate");
                    }



                    CheckBox cbView = (CheckBox)gvr.FindControl("cbView");

                    if (cbView.Checked == true)
                    {
                        DataAcess.InsertUploadSettings(ModuleId, lblRoleID.Text, "View");
                    }


                    CheckBox cbEditMedia = (CheckBox)gvr.FindControl("cbEditMedia");

                    if (cbEditMedia.Checked == true)
                    {
                        DataAcess.InsertUploadSettings(ModuleId, lblRoleID.Text, "EditMedia");
                    }


                    CheckBox cbDeleteMedia = (CheckBox)gvr.FindControl("cbDeleteMedia");

                    if (cbDeleteMedia.Checked == true)
                    {
                        DataAcess.InsertUploadSettings(ModuleId, lblRoleID.Text, "DeleteMedia");
                    }

                    // The row's label and all five checkboxes are disposed only after every value
                    // has been read and saved.
                    lblRoleID.Dispose();
                    cbUpload.Dispose();
                    cbModerate.Dispose();
                    cbView.Dispose();
                    cbEditMedia.Dispose();
                    cbDeleteMedia.Dispose();

                }

            }


            myappSettings.ApproveMedia = cbApproveMedia.Checked.ToString();

            // When show-all is checked, every listed gallery is appended regardless of selection.
            // Otherwise only selected items are appended. In both branches the item whose value is
            // the all-zero GUID is left out. With items A and B and only A selected, the result is
            // ";A;" in the second case and ";A;B;" in the first.
            if (cbASSNestedShowAllGalleries.Checked)
            {
                myappSettings.NGGalleriesToShow = ";";

                foreach (ListItem item in cblASSNestedGallerySelection.Items)
                {
                    if (item.Value != "00000000-0000-0000-0000-000000000000")
                    {
                        myappSettings.NGGalleriesToShow = myappSettings.NGGalleriesToShow + item.Value + ";";
                    }
                }
            }
            else
            {

                foreach (ListItem item in cblASSNestedGallerySelection.Items)
                {
                    if (item.Selected)
                    {
                        if (item.Value != "00000000-0000-0000-0000-000000000000")
                        {
                            myappSettings.NGGalleriesToShow = myappSettings.NGGalleriesToShow + item.Value + ";";
                        }



                    }
                }
            }


            // When blog integration is on and the query string box is empty, a default key is
            // written into the text box itself. That value is then both shown on the form and
            // saved. IntegrateBlog uses the same "True"/"False" strings as the checkbox fields.
            if (cbIntegrateGalleryWithBlog.Checked)
            {
                if (tbQueryString.Text == "")
                {

                    tbQueryString.Text = "edssll_eds";
                }
                myappSettings.IntegrateBlog = "True";
            }
            else
            {
                myappSettings.IntegrateBlog = "False";
            }
            // The query string is saved whether or not blog integration is enabled.
            myappSettings.QueryString = tbQueryString.Text;

            // The settings object is serialized to the physical path of ControlPath plus name plus
            // ".settings". A name of "MyGallery" gives MyGallery.settings in the control's folder,
            // and the StreamWriter overwrites any file already there.
            XmlSerializer Serializer = new XmlSerializer(typeof(SSSettings));
            StreamWriter sw = null;
            sw = new StreamWriter(Server.MapPath(ControlPath + name + ".settings"));
            Serializer.Serialize(sw, myappSettings);
            sw.Close();

            // Thumbnails are built from the same settings object just written to disk, so they use
            // the sizes and crop flags entered on the form.
            ThumbnailsManager.CreateAdvancedSlideShowThumbnails(PortalSettings, ModuleId, myappSettings, UserId);

            // Cached gallery data for the whole portal is cleared last, once the settings file and
            // thumbnails are in place.
            CacheController.ClearGalleryCacheByPortal(PortalId);

        }
    }
}
