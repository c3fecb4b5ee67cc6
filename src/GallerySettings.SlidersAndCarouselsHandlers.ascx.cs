/*
 * Handles postback events of the gallery settings control for sliders, carousels, slideshows and
 * the lightbox gallery. Checkbox handlers enable, disable or tick dependent controls so that
 * option pairs that contradict each other cannot be posted. Template dropdown handlers load an
 * info.xml from the chosen template's folder and show its Info text; for the image slider and the
 * vertical carousel they also disable the controls it lists. Each save handler first requires a
 * main gallery in ddlGallerySelect, then passes a name built from the module id to its Save
 * method. Its Save & Close twin calls it and redirects to the active page only if
 * lblSelectMainGallery is hidden and saveFailed is not set.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml;
using DotNetNuke;
using DotNetNuke.Entities.Modules;
using DotNetNuke.Entities.Portals;
using DotNetNuke.Common.Utilities;
using DotNetNuke.Security;
using DotNetNuke.Security.Roles;
using DotNetNuke.Services.Exceptions;
using DotNetNuke.Services.Localization;

namespace LanraVex.Modules.LanraVexGallery
{
    public partial class GallerySettings : DotNetNuke.Entities.Modules.PortalModuleBase
    {
        #region events
        /// <summary>
        /// Shows the load/save panel and rebuilds ddlSettingsList from the control's folder each
        /// time the box is ticked; unticking only hides the panel. Item values are the bare file
        /// names, while labels are built differently for per-module and global files.
        /// </summary>
        protected void cbSettingsToFile_CheckedChanged(object sender, EventArgs e)
        {
            if (cbSaveLoadSettingsToFile.Checked)
            {
                DirectoryInfo dirInfo = new DirectoryInfo(Server.MapPath(ControlPath));
                // Matches every file whose name starts with gallerysetting_, including the global
                // ones that the second pass handles.
                FileInfo[] info = dirInfo.GetFiles("gallerysetting_*");
                ddlSettingsList.Items.Clear();
                foreach (FileInfo f in info)
                {
                    // What follows the prefix must parse as a module id. For a file named
                    // gallerysetting_42 this gives "42"; anything that does not parse drops to the
                    // catch block.
                    string moduleIdText = f.Name.Replace("gallerysetting_", "");
                    try
                    {
                        int modId = Convert.ToInt32(moduleIdText);
                        // Files saved by modules of another portal are left out of the list
                        // without an error.
                        int file_PortalId = DataAcess.SelectPortalIDForModule(modId);
                        if (file_PortalId == PortalId)
                        {
                            ModuleController ctl = new ModuleController();
                            // Only modules of the "LanraVexGallery" definition in this portal are
                            // searched to find a title for the id.
                            ArrayList modules = ctl.GetModulesByDefinition(PortalId, "LanraVexGallery");
                            // Stays empty when no gallery module in this portal has the id, which
                            // gives a label like "42 - ".
                            string moduleTitle = "";
                            foreach (ModuleInfo objInfo in modules)
                            {
                                if (modId == objInfo.ModuleID)
                                {
                                    moduleTitle = objInfo.ModuleTitle;
                                }
                            }
                            // Example: module 42 titled Photos gives the label "42 - Photos", with
                            // the file name as the value.
                            ddlSettingsList.Items.Add(new ListItem(modId + " - "+ moduleTitle, f.Name));
                        }
                        
                    }
                    catch (Exception Exc)
                    {
                        // Files whose suffix is not a number, or whose lookup fails, are still
                        // offered. They show the bare suffix as their label. Global files are left
                        // to the pass below, which lists only this portal's.
                        if (!moduleIdText.StartsWith("global_"))
                        {
                            ddlSettingsList.Items.Add(new ListItem(moduleIdText, f.Name));
                        }
                    }
                }
                dirInfo = new DirectoryInfo(Server.MapPath(ControlPath));
                // Global files carry the portal id at the end of the name, so the pattern
                // "gallerysetting_global_*_<portalId>.xml" restricts them to this portal. The
                // per-module pattern above also matches these names, but its catch path skips
                // them.
                FileInfo[] info2 = dirInfo.GetFiles("gallerysetting_global_*_" + PortalId + ".xml");
                foreach (FileInfo f in info2)
                {
                    // Only the portal suffix is cut. With PortalId 0,
                    // gallerysetting_global_summer_0.xml is listed as
                    // gallerysetting_global_summer.
                    string label = f.Name.Replace("_" + PortalId + ".xml", "");
                    ddlSettingsList.Items.Add(new ListItem(label, f.Name));
                }
                // With nothing to load, the dropdown and the load button are disabled; otherwise
                // the combined list from both passes is passed to SortDropDown.
                if (ddlSettingsList.Items.Count == 0)
                {
                    ddlSettingsList.Enabled = false;
                    btnLoadSettingsFromFile.Enabled = false;
                }
                else
                {
                    SortDropDown(ddlSettingsList);
                }
                pnlSaveLoadSettings.Visible = true;

            }
            else
            { pnlSaveLoadSettings.Visible = false; }
        
        }
        
        /// <summary>
        /// The new-window option only matters when the media URL is opened, so it is usable only
        /// while the slideshow's open-URL box is ticked. The thumbnail, lightbox, image slider,
        /// carousel and vertical carousel handlers below keep the same pairing.
        /// </summary>
        protected void cbSSOpenMediaUrl_CheckedChanged(object sender, EventArgs e)
        {
            if (cbSlideShowOpenMediaUrl.Checked)
            {
                cbSlideShowOpenMediaUrlNewWindow.Enabled=true;
            }
            else
            {
                cbSlideShowOpenMediaUrlNewWindow.Enabled = false;
            }
        }
        protected void cbSSTNOpenMediaUrl_CheckedChanged(object sender, EventArgs e)
        {
            cbSSTNOpenMediaUrlNewWindow.Enabled = cbSlideShowThumbnailsOpenMediaUrl.Checked;
        }
        protected void cbTGOpenMediaUrl_CheckedChanged(object sender, EventArgs e)
        {
            if (cbLightBoxGalleryOpenMediaUrl.Checked)
            {
                cbLightBoxGalleryOpenMediaUrlNewWindow.Enabled=true;
            }
            else
            {
                cbLightBoxGalleryOpenMediaUrlNewWindow.Enabled = false;
            }
        }
        
        #region imageslider 
        protected void cbImageSliderOpenMediaUrl_CheckedChanged(object sender, EventArgs e)
        {
            if (cbImageSliderOpenMediaUrl.Checked)
            {
                cbImageSliderOpenMediaUrlNewWindow.Enabled = true;
            }
            else
            {
                cbImageSliderOpenMediaUrlNewWindow.Enabled = false;
            }
        }
        /// <summary>
        /// Saves the image slider settings. A missing main gallery (SelectedIndex -1) stops the
        /// save and shows a hint; the Save &amp; Close handler reads that hint's visibility and the
        /// saveFailed field afterwards.
        /// </summary>
        protected void btnImageSliderSaveSettings_Click(object sender, EventArgs e)
        {
            try
            {
                if (ddlGallerySelect.SelectedIndex == -1)
                {
                    lblSelectMainGallery.Visible = true; 
                    // Both controls get focus, and the later call, on the dropdown, is the one
                    // that takes effect.
                    lblSelectMainGallery.Focus();
                    ddlGallerySelect.Focus();
                    return;
                }
                else
                {
                    lblSelectMainGallery.Visible = false;
                }
                this.DisableCommunityMode();
                // The name is the module id plus .xml, for example 42.xml for module 42. Unlike
                // the slideshow and vertical carousel handlers, no DeleteSettings call comes
                // first.
                SaveImageSliderSettings(ModuleId.ToString() + ".xml");
                lblImageSliderStatus.Text = Localization.GetString("SettingsSaved", LocalResourceFile);
                lblImageSliderStatus.CssClass = "Normal";
            }
            catch (Exception exc) //Module failed to load
            {
                // Marks the failure so Save & Close stays on the page; the exception goes to the
                // DNN module exception handler instead of being rethrown.
                saveFailed = true;
                Exceptions.ProcessModuleLoadException(this, exc);
            }
        }
        protected void btnImageSliderSaveClose_Click(object sender, EventArgs e)
        {
            // Runs the same save, including its gallery check, and goes back to the current page
            // only when the save went through.
            btnImageSliderSaveSettings_Click(sender, e);
            // lblSelectMainGallery is visible only when the save stopped because no gallery was
            // chosen, since the save sets it false otherwise.
            if (lblSelectMainGallery.Visible || saveFailed)
            {
                return;
            }
            HttpResponse response = Response;
            int index = PortalSettings.ActiveTab.TabID;
            string page = "";
            string[] par = new string[] { "" };
            // Builds the URL of the active tab with no extra page name or parameters and redirects
            // there.
            UrlHelpers.Redirect(response, DotNetNuke.Common.Globals.NavigateURL(index, page, par));
        }
        /// <summary>
        /// Autoplay and duration only apply to the lightbox slideshow. Turning the slideshow off
        /// also unticks autoplay, so a disabled box is not left checked.
        /// </summary>
        protected void cbLightBoxSlideShow_CheckedChanged(object sender, EventArgs e)
        {
            if (cbLightBoxSlideShow.Checked)
            {
                cbTBLightBoxSSAP.Enabled = true;
                tbLightboxSSDuration.Enabled = true;
            }
            else
            {
                cbTBLightBoxSSAP.Enabled = false;
                cbTBLightBoxSSAP.Checked = false;
                tbLightboxSSDuration.Enabled = false;
            }
        }
        /// <summary>
        /// Rebinds the nested gallery list before its options panel is shown, so the list reflects
        /// current data when it appears.
        /// </summary>
        protected void cbTGDisplayNestedGalleries_CheckedChanged(object sender, EventArgs e)
        {
            if (cbLightboxGalleryDisplayNestedGalleries.Checked)
            {
                cblLightboxGalleryNestedGallerySelection.DataBind();
                pnlNestedGalleriesOptions.Visible = true;
            }
            else
            {
                pnlNestedGalleriesOptions.Visible = false;
            }
        }
        /// <summary>
        /// Show-all locks the manual selection list. Both branches rerun the DataBound handler so
        /// the -1 entry stays hidden after the change.
        /// </summary>
        protected void cbTGNGShowAllGalleries_CheckedChanged(object sender, EventArgs e)
        {
            if (cbLightboxGalleryNestedShowAllGalleries.Checked)
            {
                cblLightboxGalleryNestedGallerySelection.Enabled = false;
                cblTGNGGallerySelection_DataBound(sender,  e);
            }
            else
            {
                cblLightboxGalleryNestedGallerySelection.Enabled = true;
                cblTGNGGallerySelection_DataBound(sender, e);
            }
        }
        /// <summary>
        /// The entry with value -1 is hidden with display:none and disabled so it cannot be picked
        /// as a nested gallery; other entries are left as they are.
        /// </summary>
        protected void cblTGNGGallerySelection_DataBound(object sender, EventArgs e)
        {
            foreach (ListItem li in cblLightboxGalleryNestedGallerySelection.Items)
            {
                if (li.Value == "-1")
                {
                    li.Attributes.CssStyle["display"] = "none";
                    li.Enabled = false;
                }
            }
        }
        /// <summary>
        /// Ticks and locks every entry of the chameleon gallery list, so all galleries are included
        /// and none can be unticked.
        /// </summary>
        protected void cblCamGalleryGallerySelection_DataBound(object sender, EventArgs e)
        {
            foreach (ListItem li in cblChameleonGalleryNestedGallerySelection.Items)
            {
                li.Enabled = false;
                li.Selected = true;
            }
        }
        /// <summary>
        /// Unlocks every entry again but keeps the current ticks.
        /// </summary>
        protected void cblCamGalleryGallerySelection_DataBound2(object sender, EventArgs e)
        {
            foreach (ListItem li in cblChameleonGalleryNestedGallerySelection.Items)
            {
                li.Enabled = true;
            }
        }
        /// <summary>
        /// Any change to the nested selection hides the no-nested-gallery error.
        /// </summary>
        protected void cblTGNGGallerySelection_SelectedIndexChanged(object sender, EventArgs e)
        {
            lblLightboxGalleryNoNestedGalleryError.Visible = false;
        }
        /// <summary>
        /// Proportional resize and resize-crop are kept mutually exclusive: after either handler,
        /// exactly one of the two is ticked. Setting Checked in code does not raise CheckedChanged
        /// in the same request, so the two handlers do not call each other.
        /// </summary>
        protected void cbTGNGGalResize_CheckedChanged(object sender, EventArgs e)
        {
            if (cbLightboxGalleryNestedProportionalyResize.Checked)
            {
                cbLightboxGalleryNestedResizeCrop.Checked = false;
            }
            else
            {
                cbLightboxGalleryNestedResizeCrop.Checked = true;
            }
        }
        protected void cbTGNGGalResizeCrop_CheckedChanged(object sender, EventArgs e)
        {
            if (cbLightboxGalleryNestedResizeCrop.Checked)
            {
                cbLightboxGalleryNestedProportionalyResize.Checked = false;
            }
            else
            {
                cbLightboxGalleryNestedProportionalyResize.Checked = true;
            }
        }
        #endregion
        #region ImageCarousel
        /// <summary>
        /// Same gallery check and flow as the image slider save, with the carousel save method and
        /// status label; this one also skips DeleteSettings.
        /// </summary>
        protected void btnImageCarouselSaveSettings_Click(object sender, EventArgs e)
        {
            try
            {
                if (ddlGallerySelect.SelectedIndex == -1)
                {
                    lblSelectMainGallery.Visible = true; 
                    lblSelectMainGallery.Focus();
                    ddlGallerySelect.Focus();
                    return;
                }
                else
                {
                    lblSelectMainGallery.Visible = false;
                }
                this.DisableCommunityMode();
                SaveImageCarouselSettings(ModuleId.ToString() + ".xml");
                lblImageCarouselSstatus.Text = Localization.GetString("SettingsSaved", LocalResourceFile);
                lblImageCarouselSstatus.CssClass = "Normal";
            }
            catch (Exception exc) //Module failed to load
            {
                saveFailed = true;
                Exceptions.ProcessModuleLoadException(this, exc);
            }
        }
        /// <summary>
        /// Save &amp; Close for the carousel redirects only when the gallery hint is hidden and
        /// saveFailed is not set.
        /// </summary>
        protected void btnImageCaouselSaveClose_Click(object sender, EventArgs e)
        {
            btnImageCarouselSaveSettings_Click(sender, e);
            if (lblSelectMainGallery.Visible || saveFailed)
            {
                return;
            }
            HttpResponse response = Response;
            int index = PortalSettings.ActiveTab.TabID;
            string page = "";
            string[] par = new string[] { "" };
            UrlHelpers.Redirect(response, DotNetNuke.Common.Globals.NavigateURL(index, page, par));
        }
        protected void cbImageCarouselOpenMediaUrl_CheckedChanged(object sender, EventArgs e)
        {
            if (cbImageCarouselOpenMediaUrl.Checked)
            {
                cbImageCarouselOpenMediaUrlNewWindow.Enabled = true;
            }
            else
            {
                cbImageCarouselOpenMediaUrlNewWindow.Enabled = false;
            }
        }
        #endregion ImageCarousel
        /// <summary>
        /// Transparent thumbnails force overlay position none and thumbnail position left, and lock
        /// both lists. The lists must contain these values, since SelectedValue rejects a value
        /// that is not among the items. Unticking unlocks both lists but keeps the values that were
        /// forced.
        /// </summary>
        protected void cbSSTBTransparentThumbnails_CheckedChanged(object sender, EventArgs e)
        {
            if (cbSlideShowThumbnailsTransparentThumbnails.Checked)
            {
                rblSlideShowThumbnailsOverlayPosition.SelectedValue = "none";
                rblSlideShowThumbnailsOverlayPosition.Enabled = false;
                rblSlideShowThumbnailsThumbnailPosition.SelectedValue = "left";
                rblSlideShowThumbnailsThumbnailPosition.Enabled = false;
            }
            else
            {
                rblSlideShowThumbnailsOverlayPosition.Enabled = true;
                rblSlideShowThumbnailsThumbnailPosition.Enabled = true;
            }
        }
        /// <summary>
        /// Every control a template may disable is re-enabled first, so switching away from a
        /// template that disabled some of them restores them.
        /// </summary>
        protected void ddlImageSliderTemplateSelect_SelectedIndexChanged(object sender, EventArgs e)
        {
            cbImageSliderShowMediaTitle.Enabled = true;
            cbImageSliderShowMediaDescription.Enabled = true;
            cbImageSliderShowLightboxTitle.Enabled = true;
            cbImageSliderShowLightboxDescription.Enabled = true;
            cbImageSliderOpenMediaUrl.Enabled = true;
            XmlDocument xmlDoc = new XmlDocument();
            // With no resolver, loading does not fetch external DTDs or entities named in
            // info.xml.
            xmlDoc.XmlResolver = null;
            // The template folder is named by the dropdown's display text, not its value.
            string filename = Server.MapPath(ControlPath + "/Frameworks/ImageSlider/Templates/templates/" + ddlImageSliderTemplateSelect.SelectedItem.Text + "/info.xml");
            if (System.IO.File.Exists(filename))
            {
                xmlDoc.Load(filename);
                XmlNode rootNode = xmlDoc.DocumentElement;
                // info.xml needs an Info and a DisabledControls element under the root, each with
                // a text child; ChildNodes[0] reads that text into the shared myTemplateInfo.
                myTemplateInfo.InfoText1 = rootNode.SelectSingleNode("Info").ChildNodes[0].Value.ToString();
                myTemplateInfo.ControlsToDisable = rootNode.SelectSingleNode("DisabledControls").ChildNodes[0].Value.ToString();
                // now show which info is disabled
                lblImageSliderTemplateInfo.Text = myTemplateInfo.InfoText1;
                string controlstodisable = myTemplateInfo.ControlsToDisable;
                // DisabledControls is a comma-separated list of control IDs compared exactly.
                // "cbImageSliderOpenMediaUrl,cbImageSliderShowMediaTitle" disables those two,
                // while a space after a comma would stop the second name from matching. Unknown
                // names are ignored.
                string[] split = controlstodisable.Split(',');
                foreach (string s in split)
                {
                    if (s == "cbImageSliderShowMediaTitle")
                    {
                        cbImageSliderShowMediaTitle.Enabled = false;
                    }
                    if (s == "cbImageSliderShowMediaDescription")
                    {
                        cbImageSliderShowMediaDescription.Enabled = false;
                    }
                    if (s == "cbImageSliderShowLightboxTitle")
                    {
                        cbImageSliderShowLightboxTitle.Enabled = false;
                    }
                    if (s == "cbImageSliderShowLightboxDescription")
                    {
                        cbImageSliderShowLightboxDescription.Enabled = false;
                    }
                    if (s == "cbImageSliderOpenMediaUrl")
                    {
                        cbImageSliderOpenMediaUrl.Enabled = false;
                    }
                }
            }
            else
            {
                // Without an info.xml the info label is cleared and all five controls stay
                // enabled.
                lblImageSliderTemplateInfo.Text = "";
            }
        }
        /// <summary>
        /// Unlike the image slider handler, this one only puts the info text on the page; no
        /// controls are enabled or disabled.
        /// </summary>
        protected void ddlLightboxTemplateSelect_SelectedIndexChanged(object sender, EventArgs e)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            string filename = Server.MapPath(ControlPath + "/Frameworks/LightboxGallery/Templates/LightboxGallery/" + ddlLightboxTemplateSelect.SelectedItem.Text + "/info.xml");
            // The ThumbnailSlider display mode takes templates from its own folder, so the same
            // template name can point to a different info.xml.
            if (rblDisplaySelect.SelectedValue == "ThumbnailSlider")
            {
                filename = Server.MapPath(ControlPath + "/Frameworks/LightboxGallery/Templates/ThumbnailSlider/" + ddlLightboxTemplateSelect.SelectedItem.Text + "/info.xml");
            }
            if (System.IO.File.Exists(filename))
            {
                xmlDoc.Load(filename);
                XmlNode rootNode = xmlDoc.DocumentElement;
                myTemplateInfo.InfoText1 = rootNode.SelectSingleNode("Info").ChildNodes[0].Value.ToString();
                myTemplateInfo.ControlsToDisable = rootNode.SelectSingleNode("DisabledControls").ChildNodes[0].Value.ToString();
                lblLightboxTemplateInfo.Text = myTemplateInfo.InfoText1;
            }
            else
            {
                lblLightboxTemplateInfo.Text = "";
            }
        }
        /// <summary>
        /// Reads info.xml from the image carousel template folder. The file rules match the image
        /// slider's, but only the info label is updated.
        /// </summary>
        protected void ddlICTemplateSelect_SelectedIndexChanged(object sender, EventArgs e)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            string filename = Server.MapPath(ControlPath + "/Frameworks/ImageCarousel/Templates/" + ddlICTemplateSelect.SelectedItem.Text + "/info.xml");
            if (System.IO.File.Exists(filename))
            {
                xmlDoc.Load(filename);
                XmlNode rootNode = xmlDoc.DocumentElement;
                myTemplateInfo.InfoText1 = rootNode.SelectSingleNode("Info").ChildNodes[0].Value.ToString();
                myTemplateInfo.ControlsToDisable = rootNode.SelectSingleNode("DisabledControls").ChildNodes[0].Value.ToString();
                lblImageCarouselTemplateInfo.Text = myTemplateInfo.InfoText1;
            }
            else
            {
                lblImageCarouselTemplateInfo.Text = "";
            }
        }
        /// <summary>
        /// Reads from the templates folder of SlideShowThumbnails; the second thumbnails dropdown
        /// below uses templates2 under the same parent.
        /// </summary>
        protected void ddlSSThumbnailsTemplateSelect_SelectedIndexChanged(object sender, EventArgs e) // SlideShowThumbnails
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            string filename = Server.MapPath(ControlPath + "/Frameworks/SlideShowThumbnails/Templates/templates/" + ddlSSThumbnailsTemplateSelect.SelectedItem.Text + "/info.xml");
            if (System.IO.File.Exists(filename))
            {
                xmlDoc.Load(filename);
                XmlNode rootNode = xmlDoc.DocumentElement;
                myTemplateInfo.InfoText1 = rootNode.SelectSingleNode("Info").ChildNodes[0].Value.ToString();
                myTemplateInfo.ControlsToDisable = rootNode.SelectSingleNode("DisabledControls").ChildNodes[0].Value.ToString();
                lblSSthumbnailsTemplateInfo.Text = myTemplateInfo.InfoText1;
            }
            else
            {
                lblSSthumbnailsTemplateInfo.Text = "";
            }
        }
        protected void ddlSSThumbnails2TemplateSelect_SelectedIndexChanged(object sender, EventArgs e) // SlideShowThumbnails
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            string filename = Server.MapPath(ControlPath + "/Frameworks/SlideShowThumbnails/Templates/templates2/" + ddlSSThumbnails2TemplateSelect.SelectedItem.Text + "/info.xml");
            if (System.IO.File.Exists(filename))
            {
                xmlDoc.Load(filename);
                XmlNode rootNode = xmlDoc.DocumentElement;
                myTemplateInfo.InfoText1 = rootNode.SelectSingleNode("Info").ChildNodes[0].Value.ToString();
                myTemplateInfo.ControlsToDisable = rootNode.SelectSingleNode("DisabledControls").ChildNodes[0].Value.ToString();
                lblSSthumbnails2TemplateInfo.Text = myTemplateInfo.InfoText1;
            }
            else
            {
                lblSSthumbnails2TemplateInfo.Text = "";
            }
        }
        /// <summary>
        /// Calls GravityGalleryController.DeleteSettings for this module after DisableCommunityMode
        /// and before saving the thumbnails settings; a failure in any step sets saveFailed.
        /// </summary>
        protected void btnSlideShowThumbnails2Save_Click(object sender, EventArgs e) // SlideShows
        {
            try
            {
                if (ddlGallerySelect.SelectedIndex == -1)
                {
                    lblSelectMainGallery.Visible = true; 
                    lblSelectMainGallery.Focus();
                    ddlGallerySelect.Focus();
                    return;
                }
                else
                {
                    lblSelectMainGallery.Visible = false;
                }
                this.DisableCommunityMode();
                GravityGalleryController.DeleteSettings(ModuleId);
                SaveSlideShowThumbnailsSettings2(ModuleId.ToString() + ".xml");
                lblSlideShowThumbnails2Status.Text = Localization.GetString("SettingsSaved", LocalResourceFile);
                lblSlideShowThumbnails2Status.CssClass = "Normal";
            }
            catch (Exception exc) //Module failed to load
            {
                saveFailed = true;
                Exceptions.ProcessModuleLoadException(this, exc);
            }
        }
        /// <summary>
        /// Save &amp; Close for the thumbnails slideshow follows the same redirect rule as the
        /// other Save &amp; Close handlers.
        /// </summary>
        protected void btnSlideShowThumbnails2SaveClose_Click(object sender, EventArgs e) // SlideShowThumbnails
        {
            btnSlideShowThumbnails2Save_Click(sender, e);
            if (lblSelectMainGallery.Visible || saveFailed)
            {
                return;
            }
            HttpResponse response = Response;
            int index = PortalSettings.ActiveTab.TabID;
            string page = "";
            string[] par = new string[] { "" };
            UrlHelpers.Redirect(response, DotNetNuke.Common.Globals.NavigateURL(index, page, par));
        }
        #region vertical Carousel stuff
        /// <summary>
        /// Saves the vertical carousel settings after the same main-gallery check as the other save
        /// handlers.
        /// </summary>
        protected void btnVerticalCarouselSaveSettings_Click(object sender, EventArgs e)
        {
            try
            {
                if (ddlGallerySelect.SelectedIndex == -1)
                {
                    lblSelectMainGallery.Visible = true; 
                    lblSelectMainGallery.Focus();
                    ddlGallerySelect.Focus();
                    return;
                }
                else
                {
                    lblSelectMainGallery.Visible = false;
                }


                // Here DeleteSettings runs before DisableCommunityMode, the reverse of the
                // slideshow handlers; if either call throws, the save is skipped and saveFailed is
                // set.
                GravityGalleryController.DeleteSettings(ModuleId);
                this.DisableCommunityMode();
                SaveVerticalCarouselSettings(ModuleId.ToString() + ".xml");
                lblVerticalCarouselSstatus.Text = Localization.GetString("SettingsSaved", LocalResourceFile);
                lblVerticalCarouselSstatus.CssClass = "Normal";
            }
            catch (Exception exc) //Module failed to load
            {
                saveFailed = true;
                Exceptions.ProcessModuleLoadException(this, exc);
            }
        }
        /// <summary>
        /// Redirects to the active page only when the vertical carousel save neither stopped on the
        /// gallery check nor failed.
        /// </summary>
        protected void btnVerticalCaouselSaveClose_Click(object sender, EventArgs e)
        {
            btnVerticalCarouselSaveSettings_Click(sender, e);
            if (lblSelectMainGallery.Visible || saveFailed)
            {
                return;
            }
            HttpResponse response = Response;
            int index = PortalSettings.ActiveTab.TabID;
            string page = "";
            string[] par = new string[] { "" };
            UrlHelpers.Redirect(response, DotNetNuke.Common.Globals.NavigateURL(index, page, par));
        }
        /// <summary>
        /// Re-enables the five controls a vertical carousel template may list, then applies the
        /// DisabledControls list from the chosen template's info.xml.
        /// </summary>
        protected void ddlVerticalTemplateSelect_SelectedIndexChanged(object sender, EventArgs e)
        {
            cbVerticalCarouselOpenMediaUrl.Enabled = true;
            cbVerticalCarouselShowLightboxTitle.Enabled = true;
            cbVerticalCarouselShowLightboxDescription.Enabled = true;
            tbVerticalCarouselNumberOfImages.Enabled = true;
            tbVerticalCarouselNumberOfImagesSlide.Enabled = true;

            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            // The folder name VerticalCarusel is part of the path and must match the folder on
            // disk.
            string filename = Server.MapPath(ControlPath + "/Frameworks/VerticalCarusel/Templates/" + ddlVerticalTemplateSelect.SelectedItem.Text + "/info.xml");
            if (System.IO.File.Exists(filename))
            {
                xmlDoc.Load(filename);
                XmlNode rootNode = xmlDoc.DocumentElement;
                myTemplateInfo.InfoText1 = rootNode.SelectSingleNode("Info").ChildNodes[0].Value.ToString();
                myTemplateInfo.ControlsToDisable = rootNode.SelectSingleNode("DisabledControls").ChildNodes[0].Value.ToString();
                // now show which info is disabled
                lblVerticalCarouselTemplateInfo.Text = myTemplateInfo.InfoText1;
                string controlstodisable = myTemplateInfo.ControlsToDisable;
                // Uses the same exact comma-separated matching as the image slider; both
                // number-of-images text boxes can be disabled this way.
                string[] split = controlstodisable.Split(',');
                foreach (string s in split)
                {
                    if (s == "tbVerticalCarouselNumberOfImagesSlide")
                    {
                        tbVerticalCarouselNumberOfImagesSlide.Enabled = false;
                    }
                    if (s == "tbVerticalCarouselNumberOfImages")
                    {
                        tbVerticalCarouselNumberOfImages.Enabled = false;
                    }
                    if (s == "cbVerticalCarouselShowLightboxDescription")
                    {
                        cbVerticalCarouselShowLightboxDescription.Enabled = false;
                    }
                    if (s == "cbVerticalCarouselShowLightboxTitle")
                    {
                        cbVerticalCarouselShowLightboxTitle.Enabled = false;
                    }
                    if (s == "cbVerticalCarouselOpenMediaUrl")
                    {
                        cbVerticalCarouselOpenMediaUrl.Enabled = false;
                    }
                }
            }
            else
            {
                // Without an info.xml the label is cleared and the five controls enabled above
                // stay enabled.
                lblVerticalCarouselTemplateInfo.Text = "";
            }
        }
        protected void cbVerticalCarouselOpenMediaUrl_CheckedChanged(object sender, EventArgs e)
        {
            if (cbVerticalCarouselOpenMediaUrl.Checked)
            {
                cbVerticalCarouselOpenMediaUrlNewWindow.Enabled = true;
            }
            else
            {
                cbVerticalCarouselOpenMediaUrlNewWindow.Enabled = false;
            }
        }
        #endregion Vertical Carousel stuff
        #region SlideshowWithThumbnails3 stuff
        /// <summary>
        /// Saves the slideshow with thumbnails 3 settings, using the same gallery check and the
        /// same DisableCommunityMode-then-DeleteSettings order as the thumbnails 2 save.
        /// </summary>
        protected void btnSlideshowWithThumbnails3SaveSettings_Click(object sender, EventArgs e)
        {
            try
            {
                if (ddlGallerySelect.SelectedIndex == -1)
                {
                    lblSelectMainGallery.Visible = true;
                    lblSelectMainGallery.Focus();
                    ddlGallerySelect.Focus();
                    return;
                }
                else
                {
                    lblSelectMainGallery.Visible = false;
                }
                this.DisableCommunityMode();
                GravityGalleryController.DeleteSettings(ModuleId);
                SaveSlideshowWithThumbnails3Settings(ModuleId.ToString() + ".xml");
                lblSlideshowWithThumbnails3Sstatus.Text = Localization.GetString("SettingsSaved", LocalResourceFile);
                lblSlideshowWithThumbnails3Sstatus.CssClass = "Normal";
            }
            catch (Exception exc) //Module failed to load
            {
                saveFailed = true;
                Exceptions.ProcessModuleLoadException(this, exc);
            }
        }
        /// <summary>
        /// Redirects to the active page only when the save above neither stopped on the gallery
        /// check nor failed.
        /// </summary>
        protected void btnSlideshowWithThumbnails3SaveClose_Click(object sender, EventArgs e)
        {
            btnSlideshowWithThumbnails3SaveSettings_Click(sender, e);
            if (lblSelectMainGallery.Visible || saveFailed)
            {
                return;
            }
            HttpResponse response = Response;
            int index = PortalSettings.ActiveTab.TabID;
            string page = "";
            string[] par = new string[] { "" };
            UrlHelpers.Redirect(response, DotNetNuke.Common.Globals.NavigateURL(index, page, par));
        }
        protected void cbSlideshowWithThumbnails3SlideRandom_CheckedChanged(object sender, EventArgs e)
        {
        }
        #endregion
        #endregion events
    }
}
