/*
 * Handles the postback events of a gallery settings control for several gallery styles: save
 * buttons, save-and-close buttons, template dropdowns, and checkboxes or player lists that show,
 * hide, enable or disable related inputs. Each save handler first requires a main gallery to be
 * selected in ddlGallerySelect, then calls DisableCommunityMode and writes settings under a key
 * built from the module ID and a style suffix. The portfolio and advanced slide show saves also
 * check the nested gallery selection before they replace anything. Each save handler records a
 * caught exception in the shared saveFailed field. Each save-and-close handler calls its save
 * handler, then reads lblSelectMainGallery.Visible and saveFailed to decide whether to redirect
 * back to the active tab. The template dropdowns load an XML file named after the chosen template,
 * show its info text and, for the video styles, disable the controls the file lists.
 */
namespace LanraVex.Modules.LanraVexGallery
{
    using System;
    using System.Web.UI.WebControls;
    using System.IO;
    using DotNetNuke.Common;
    using DotNetNuke.Common.Utilities;
    using System.Xml;
    using System.Web;
    using DotNetNuke.Entities.Modules;
    using DotNetNuke.Services.Localization;
    using DotNetNuke.UI.Controls;

    using DotNetNuke.Services.Exceptions;
    using DotNetNuke.Entities.Modules.Communications;
    using DotNetNuke;
    using DotNetNuke.Framework;

    public partial class GallerySettings : PortalModuleBase
    {
        // Video Gallery 2
        #region Video Gallery 2 Code
        
        protected void btnVideoGallery2SaveSettings_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 only when ddlGallerySelect has no selected item. The save then
            // stops before anything is deleted or written, and the visible label is the signal
            // that the save-and-close handler checks to stay on the page.
            if (ddlGallerySelect.SelectedIndex == -1)
            {
                lblSelectMainGallery.Visible = true;
                lblSelectMainGallery.Focus();
                ddlGallerySelect.Focus();
                return; 
            }
            else
            {
                // Hiding the label again matters because a control's Visible state is kept in view
                // state across postbacks. A label left visible by an earlier refused save would
                // otherwise make save-and-close stay on the page even after a good save.
                lblSelectMainGallery.Visible = false;
            }

            // Runs only once the gallery check passes. In the portfolio and slide show saves it
            // also runs when the later nested-gallery check refuses the save.
            DisableCommunityMode();

            // Stored settings for this module are removed before the new ones are written. This
            // call sits before the try block, so an exception thrown here is not caught by this
            // handler and does not set saveFailed.
            GravityGalleryController.DeleteSettings(this.ModuleId);

            try
            {
                // The key joins the module ID and the style name. For example, module 412 gives
                // "412-VideoGallery2".
                this.SaveVideoGallery2Settings(ModuleId.ToString() + "-VideoGallery2");
            }
			catch (Exception exc)
			{
				// saveFailed is the flag the save-and-close handler reads right after this method
				// returns. ProcessModuleLoadException then hands the exception to the platform's
				// module error handling, so the postback completes instead of failing.
				saveFailed = true;
				Exceptions.ProcessModuleLoadException(this, exc);
			}
        }

        // save and close
        protected void btnVideoGallery2SaveClose_Click(object sender, EventArgs e)
        {
            // The save handler returns without saving when no main gallery is selected. The page
            // then stays, as it does when the save fails, so the label or error is seen.
            this.btnVideoGallery2SaveSettings_Click(sender, e);
            if (lblSelectMainGallery.Visible || saveFailed)
            {
                return;
            }
     
            // Reached only after a save that passed the gallery check and caught no exception.
            var Response = this.Response;
            // The active tab's TabID is read through its ContentItem base type. With an empty
            // control key and a single empty parameter, NavigateURL builds the URL of that page
            // itself, leaving the settings view.
            var tabId = ((DotNetNuke.Entities.Content.ContentItem)PortalSettings.ActiveTab).TabID;
            var controlKey = "";
            var parameters = new string[] { "" };
            UrlHelpers.Redirect(Response, Globals.NavigateURL(tabId, controlKey, parameters));
        }

        /// <summary>
        /// Runs when a Video Gallery 2 template is picked. It first re-enables every option a
        /// template can lock, so switching from a locking template to another one does not leave
        /// inputs disabled by the previous choice; it then applies the new template's list.
        /// </summary>
        protected void ddlVideoGallery2TemplateSelect_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Base permissions
            this.tbVG2VideoWidth.Enabled = true;
            this.tbVG2VideoHeight.Enabled = true;
            this.tbVG2ItemsPerPage.Enabled = true;
            this.tbVG2NumberOfCols.Enabled = true;
            this.ddlVG2SelectTheme.Enabled = true;
            this.tbVG2InitialVolume.Enabled = true;
            this.cbVG2SSOpenOnButton.Enabled = true;
            this.cbVideoGallery2ShowSocialSharing.Enabled = true;

            XmlDocument doc = new XmlDocument();
            // The template name is the dropdown's display text, not its value. An item shown as
            // "Dark" resolves to Templates/VideoGallery2/Dark.xml under this control's folder.
            string filePath = Server.MapPath(this.ControlPath + "Templates/VideoGallery2/" + this.ddlVideoGallery2TemplateSelect.SelectedItem.Text + ".xml");

            // Without a matching file, the info label is cleared and all eight options keep the
            // enabled state set above.
            if (File.Exists(filePath))
            {
                doc.Load(filePath);

                XmlNode root = doc.DocumentElement;

                // The file's root must contain InfoText1 and ControlsToDisable elements, each with
                // a first child node. A missing or empty element makes these lookups throw, and
                // nothing in this handler catches the exception.
                this.myTemplateInfo.InfoText1 = root.SelectSingleNode("InfoText1").ChildNodes[0].Value.ToString();
                this.myTemplateInfo.ControlsToDisable = root.SelectSingleNode("ControlsToDisable").ChildNodes[0].Value.ToString();

                this.lblVG2TemplateInfo.Text = this.myTemplateInfo.InfoText1;

                // Names are compared exactly and case-sensitively, with no trimming. For example,
                // "tbVG2VideoWidth,cbVG2SSOpenOnButton" disables the width box and disables and
                // unchecks cbVG2SSOpenOnButton. In "tbVG2VideoWidth, tbVG2VideoHeight", the height
                // entry matches nothing because of its leading space. Unknown names are ignored.
                string[] items = myTemplateInfo.ControlsToDisable.Split(',');
                foreach (string item in items)
                {
                    if (item == "tbVG2VideoWidth")
                    {
                        this.tbVG2VideoWidth.Enabled = false;
                    }
                    if (item == "tbVG2VideoHeight")
                    {
                        this.tbVG2VideoHeight.Enabled = false;
                    }
                    if (item == "tbVG2ItemsPerPage")
                    {
                        this.tbVG2ItemsPerPage.Enabled = false;
                    }
                    if (item == "tbVG2NumberOfCols")
                    {
                        this.tbVG2NumberOfCols.Enabled = false;
                    }
                    if (item == "ddlVG2SelectTheme")
                    {
                        this.ddlVG2SelectTheme.Enabled = false;
                    }
                    if (item == "tbVG2InitialVolume")
                    {
                        this.tbVG2InitialVolume.Enabled = false;
                    }
                    if (item == "cbVG2SSOpenOnButton")
                    {
                        // Only the two checkboxes are also unchecked when locked, so a disabled
                        // one cannot stay switched on. Locked text boxes and the theme dropdown
                        // keep whatever value they held.
                        this.cbVG2SSOpenOnButton.Enabled = false;
                        this.cbVG2SSOpenOnButton.Checked = false;
                    }
                    if (item == "cbVideoGallery2ShowSocialSharing")
                    {
                        this.cbVideoGallery2ShowSocialSharing.Enabled = false;
                        this.cbVideoGallery2ShowSocialSharing.Checked = false;
                    }
                }
            }
            else
            {
                this.lblVG2TemplateInfo.Text = "";
            }
        }
        #endregion

        

        // Audio Gallery 2
        #region Audio Gallery 2 Code

        protected void btnAudioGallery2Save_Click(object sender, EventArgs e)
        {
            // Here the gallery check, DeleteSettings and the save all sit inside the try block, so
            // an exception from any of them sets saveFailed and keeps save-and-close on the page.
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
           
                DisableCommunityMode();

                GravityGalleryController.DeleteSettings(this.ModuleId);

                // Stored under the module ID plus "-AudioGallery2", for example
                // "412-AudioGallery2".
                this.SaveAudioGallery2Settings(ModuleId.ToString() + "-AudioGallery2");
            }
            catch (Exception exc)
            {
                saveFailed = true;
                Exceptions.ProcessModuleLoadException(this, exc);
            }
        }

        // save and close
        protected void btnAudioGallery2SaveClose_Click(object sender, EventArgs e)
        {
            // The redirect below runs only when the save handler neither returned early on a
            // missing main gallery nor caught an exception.
            this.btnAudioGallery2Save_Click(sender, e);
            if (lblSelectMainGallery.Visible || saveFailed)
            {
                return;
            }
     
            var Response = this.Response;
            var tabId = ((DotNetNuke.Entities.Content.ContentItem)PortalSettings.ActiveTab).TabID;
            var controlKey = "";
            var parameters = new string[] { "" };
            UrlHelpers.Redirect(Response, Globals.NavigateURL(tabId, controlKey, parameters));
        }

        /// <summary>
        /// Shows the info text of the chosen audio template, read from
        /// Templates/AudioGallery2/&lt;display text&gt;.xml, and clears the label when no such file
        /// exists. The file must meet the same element rules as the Video Gallery 2 templates, or
        /// the lookups throw.
        /// </summary>
        protected void ddlAudioGallery2TemplateSelect_SelectedIndexChanged(object sender, EventArgs e)
        {

            XmlDocument doc = new XmlDocument();
            string filePath = Server.MapPath(this.ControlPath + "Templates/AudioGallery2/" + this.ddlAudioGallery2TemplateSelect.SelectedItem.Text + ".xml");

            if (File.Exists(filePath))
            {
                doc.Load(filePath);

                XmlNode root = doc.DocumentElement;

                this.myTemplateInfo.InfoText1 = root.SelectSingleNode("InfoText1").ChildNodes[0].Value.ToString();
                this.myTemplateInfo.ControlsToDisable = root.SelectSingleNode("ControlsToDisable").ChildNodes[0].Value.ToString();

                this.lblAudioGallery2TemplateInfo.Text = this.myTemplateInfo.InfoText1;

                string[] items = myTemplateInfo.ControlsToDisable.Split(',');
                foreach (string item in items)
                {
                }
            }
            else
            {
                this.lblAudioGallery2TemplateInfo.Text = "";
            }
        }
        
        #endregion


        // Video Gallery 3
        #region VideoGallery3Code
        
        protected void btnVideoGallery3SaveSettings_Click(object sender, EventArgs e)
        {
            // The same gallery check as the other saves runs inside the try block, so an exception
            // from DisableCommunityMode or the save sets saveFailed.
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


                DisableCommunityMode();

                // Unlike the Video Gallery 2, Audio Gallery 2, portfolio and slide show saves in
                // this class, no DeleteSettings call comes before this save.
                this.SaveVideoGallery3Settings(ModuleId.ToString() + "-VideoGallery3");

                // The success text comes from the SettingsSaved.Text key of the control's local
                // resource file. It is set only after the save returned without throwing.
                this.lblVideoGallery3Status.Text = Localization.GetString("SettingsSaved.Text", LocalResourceFile);
                this.lblVideoGallery3Status.CssClass = "successMessage";
            }
            catch (Exception exc)
            {
                saveFailed = true;
                Exceptions.ProcessModuleLoadException(this, exc);
            }
        }

        protected void btnVideoGallery3SaveClose_Click(object sender, EventArgs e)
        {
            // The redirect below runs only when the save handler neither returned early nor caught
            // an exception. The status label it set is lost when the page leaves.
            this.btnVideoGallery3SaveSettings_Click(sender, e);
            if (lblSelectMainGallery.Visible || saveFailed)
            {
                return;
            }
           
            var Response = this.Response;
            var tabId = ((DotNetNuke.Entities.Content.ContentItem)PortalSettings.ActiveTab).TabID;
            var controlKey = "";
            var parameters = new string[] { "" };
            UrlHelpers.Redirect(Response, Globals.NavigateURL(tabId, controlKey, parameters));
        }


        /// <summary>
        /// Follows the same pattern as the Video Gallery 2 template handler, over four options:
        /// each is reset to enabled, then those named in the template's comma-separated
        /// ControlsToDisable are disabled. The two checkboxes are also unchecked.
        /// </summary>
        protected void ddlVideoGallery3TemplateSelect_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Base permissions
            this.tbVG3VideoWidth.Enabled = true;
            this.tbVG3VideoHeight.Enabled = true;
            this.cbVG3SSOpenOnButton.Enabled = true;
            this.cbVideoGallery3ShowSocialSharing.Enabled = true;

            XmlDocument doc = new XmlDocument();
            // Resolves to Templates/VideoGallery3/<display text>.xml. When the file is missing,
            // the four options stay enabled and the info label is cleared.
            string filePath = Server.MapPath(this.ControlPath + "Templates/VideoGallery3/" + this.ddlVideoGallery3TemplateSelect.SelectedItem.Text + ".xml");

            if (File.Exists(filePath))
            {
                doc.Load(filePath);

                XmlNode root = doc.DocumentElement;

                this.myTemplateInfo.InfoText1 = root.SelectSingleNode("InfoText1").ChildNodes[0].Value.ToString();
                this.myTemplateInfo.ControlsToDisable = root.SelectSingleNode("ControlsToDisable").ChildNodes[0].Value.ToString();

                this.lblVG3TemplateInfo.Text = this.myTemplateInfo.InfoText1;

                string[] items = myTemplateInfo.ControlsToDisable.Split(',');
                foreach (string item in items)
                {
                    if (item == "tbVG3VideoWidth")
                    {
                        this.tbVG3VideoWidth.Enabled = false;
                    }
                    if (item == "tbVG3VideoHeight")
                    {
                        this.tbVG3VideoHeight.Enabled = false;
                    }
                    if (item == "cbVG3SSOpenOnButton")
                    {
                        this.cbVG3SSOpenOnButton.Enabled = false;
                        this.cbVG3SSOpenOnButton.Checked = false;
                    }
                    if (item == "cbVideoGallery3ShowSocialSharing")
                    {
                        this.cbVideoGallery3ShowSocialSharing.Enabled = false;
                        this.cbVideoGallery3ShowSocialSharing.Checked = false;
                    }
                }
            }
            else
            {
                this.lblVG3TemplateInfo.Text = "";
            }
        }
       
        #endregion      


        // Upload Options
        #region Upload Options
        // cbEnableUserUpload
        protected void cbEnableUserUpload_CheckedChanged(object sender, EventArgs e)
        {
            // Validators are switched together with the panel, so the resize width and height
            // checks block a postback only while their inputs are shown.
            if (cbEnableUserUpload.Checked) 
            {
                this.pnlUserUpladSettings.Visible = true;
                this.cvImagerResize.Enabled = true;
                this.rfvImageUpload.Enabled = true;
                this.cvImagerResizeHeight.Enabled = true;
                this.rfvImageUploadHeight.Enabled = true;

            }
            else 
            {
                // Turning uploads off also unchecks cbApproveMedia. Turning them back on leaves
                // that box unchecked until the user sets it again.
                this.cbApproveMedia.Checked = false;
                this.pnlUserUpladSettings.Visible = false;
                cvImagerResize.Enabled = false;
                rfvImageUpload.Enabled = false;              
                this.cvImagerResizeHeight.Enabled = false;
                this.rfvImageUploadHeight.Enabled = false;              
            }                  
        }

        /// <summary>
        /// Called for every row bound to gvUploadRoles, including header and footer rows. Rows
        /// without an lblRoleName control give null and are skipped.
        /// </summary>
        protected void gvUploadRoles_RowDataBound(object sender, GridViewRowEventArgs e)
        {           
            Label lblRoleName = e.Row.FindControl("lblRoleName") as Label;
            if (lblRoleName != null)
            {
                // Only the row whose label text equals the portal's administrator role name is
                // locked: its five permission checkboxes are disabled so they cannot be changed
                // there. That row must contain all five checkboxes, since each is used without a
                // null check.
                if (lblRoleName.Text == PortalSettings.AdministratorRoleName)
                {
                    //gvUploadRoles
                    CheckBox cbUploadAsUnauth = e.Row.FindControl("cbUploadAsUnauth") as CheckBox;
                    cbUploadAsUnauth.Enabled = false;

                    CheckBox cbViewAsUnauth = e.Row.FindControl("cbViewAsUnauth") as CheckBox;
                    cbViewAsUnauth.Enabled = false;

                    CheckBox cbDeleteAsUnauth = e.Row.FindControl("cbDeleteAsUnauth") as CheckBox;
                    cbDeleteAsUnauth.Enabled = false;

                    CheckBox cbViewMetadataAsUnauth = e.Row.FindControl("cbViewMetadataAsUnauth") as CheckBox;
                    cbViewMetadataAsUnauth.Enabled = false;

                    CheckBox cbEditAsUnauth = e.Row.FindControl("cbEditAsUnauth") as CheckBox;
                    cbEditAsUnauth.Enabled = false; 

                    cbUploadAsUnauth.Dispose();
                    cbViewAsUnauth.Dispose();
                    cbDeleteAsUnauth.Dispose();
                    cbEditAsUnauth.Dispose();
                    cbViewMetadataAsUnauth.Dispose();
                }
                lblRoleName.Dispose();
            } 
        }
        #endregion


        // Portfolio Gallery
        #region Portfolio Gallery Code
        // btnPortfolioGallerySaveSettings_Click
        protected void btnPortfolioGallerySaveSettings_Click(object sender, EventArgs e)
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

                DisableCommunityMode();

                // The status text and the nested-gallery error are cleared first, so a message
                // from an earlier postback does not linger after this attempt.
                lblPortfolioGalleryStatus.Text = "";
                this.lblPortfolioGalleryNoNestedGalleryError.Visible = false;
                bool correctSettings = true;

                // validate that the gallery selection is not empty
                // if it is, show an error
                // but only if the check box to display galleries inside portfolio is checked
                if (this.cblPortfolioGalleryNestedGallerySelection.Items.Count == 0)
                {
                    correctSettings = false;
                }
                else
                {
                    // With items present, the check starts false and turns true at the first
                    // selected item. Several selected items give the same result as one.
                    correctSettings = false;

                    foreach (ListItem item in this.cblPortfolioGalleryNestedGallerySelection.Items)
                    {
                        //Check to see if its been selected.
                        if (item.Selected)
                        {
                            correctSettings = true;
                        }
                    }
                }

                // but if show all is checked then its not an issue
                if ((this.cblPortfolioGalleryNestedGallerySelection.Items.Count > 0) && (cbPortfolioGalleryNestedShowAllGalleries.Checked))
                {
                    correctSettings = true;
                }

                // if its not being used then its ok to pass too
                if (!cbPortfolioGalleryDisplayNestedGalleries.Checked)
                {
                    correctSettings = true;
                }
              
                // Trace: three nested galleries, none selected, show-all unchecked and
                // display-nested checked gives false, so the error shows and nothing is deleted.
                // Unchecking display-nested makes it true whatever the list holds. Show-all counts
                // only when the list has at least one item.
                if(correctSettings)
                {
                    // Stored settings are deleted only once validation has passed, so a refused
                    // save leaves them as they were.
                    GravityGalleryController.DeleteSettings(this.ModuleId);
                    this.SavePortfolioSettings(ModuleId.ToString() + "-PortfolioGallery");
                }
                else
                {
                    // Focus moves to the show-all checkbox. Checking it passes the test whenever
                    // the list is not empty.
                    this.lblPortfolioGalleryNoNestedGalleryError.Visible = true;
                    this.cbPortfolioGalleryNestedShowAllGalleries.Focus();
                }
                             
            }
            catch (Exception exc)
            {
                saveFailed = true;
                Exceptions.ProcessModuleLoadException(this, exc);
            }
        }

        // cbPortfolioGalleryDisplayNestedGalleries_CheckedChanged
        protected void cbPortfolioGalleryDisplayNestedGalleries_CheckedChanged(object sender, EventArgs e)
        {
            // The save handlers skip the nested-gallery check while this box is unchecked, so
            // hiding the options panel also removes that requirement.
            if (cbPortfolioGalleryDisplayNestedGalleries.Checked)
            {
                this.pnlPortfolioNestedGalleriesOptions.Visible = true;
            }
            else
            {
                this.pnlPortfolioNestedGalleriesOptions.Visible = false;
            }
        }

        /// <summary>
        /// Save-and-close for the portfolio settings. It runs the same nested-gallery check as
        /// btnPortfolioGallerySaveSettings_Click before calling it, so a refused selection shows
        /// the error without entering the save. The save handler then runs its own check again.
        /// </summary>
        protected void btnLightBoxGallerySaveClose0_Click(object sender, EventArgs e)
        {
            
            lblPortfolioGalleryStatus.Text = "";
            this.lblPortfolioGalleryNoNestedGalleryError.Visible = false;
            bool correctSettings = true;

            // validate that the gallery selection is not empty
            // if it is, show an error
            if (this.cblPortfolioGalleryNestedGallerySelection.Items.Count == 0)
            {
                correctSettings = false;
            }
            else
            {
                correctSettings = false;

                foreach (ListItem item in this.cblPortfolioGalleryNestedGallerySelection.Items)
                {
                    //Check to see if its been selected.
                    if (item.Selected)
                    {
                        correctSettings = true;
                    }
                }
            }

            // but if show all is checked then its not an issue
            if ((this.cblPortfolioGalleryNestedGallerySelection.Items.Count > 0) && (cbPortfolioGalleryNestedShowAllGalleries.Checked))
            {
                correctSettings = true;
            }

            // if its not being used then its ok to pass too
            if (!cbPortfolioGalleryDisplayNestedGalleries.Checked)
            {
                correctSettings = true;
            }
              
            if(correctSettings)
            {
                // The save handler calls DeleteSettings and saves in its own try/catch, and any
                // exception there is handled inside it. The page stays when the save failed or
                // returned early because no main gallery was selected.
                btnPortfolioGallerySaveSettings_Click(sender, e);
                if (lblSelectMainGallery.Visible || saveFailed)
                {
                    return;
                }
          
                var Response = this.Response;
                var tabId = ((DotNetNuke.Entities.Content.ContentItem)PortalSettings.ActiveTab).TabID;
                var controlKey = "";
                var parameters = new string[] { "" };
                UrlHelpers.Redirect(Response, Globals.NavigateURL(tabId, controlKey, parameters));

            }
            else
            {
                // Refused here, the save handler is never called, so DisableCommunityMode does not
                // run, the stored settings stay untouched, and focus is not moved.
                this.lblPortfolioGalleryNoNestedGalleryError.Visible = true;                
            }
            
        }

        // cbPortfolioGalleryNestedShowAllGalleries_CheckedChanged
        protected void cbPortfolioGalleryNestedShowAllGalleries_CheckedChanged(object sender, EventArgs e)
        {
            // Checking show-all disables the list, and unchecking enables it again. The DataBound
            // handler is called in both branches to re-apply the styling of "0" items, because
            // ListItem attributes such as the bold style are not kept in view state across
            // postbacks.
            if (cbPortfolioGalleryNestedShowAllGalleries.Checked)
            {
                this.cblPortfolioGalleryNestedGallerySelection.Enabled = false;

                cblPortfolioGalleryNestedGallerySelection_DataBound(sender, e);
            }
            else
            {
                this.cblPortfolioGalleryNestedGallerySelection.Enabled = true;
                cblPortfolioGalleryNestedGallerySelection_DataBound(sender, e);
            }
        }

        /// <summary>
        /// Picking any item hides the error at once, before the save check runs again.
        /// </summary>
        protected void cblPortfolioGalleryNestedGallerySelection_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.lblPortfolioGalleryNoNestedGalleryError.Visible = false;        
        }

        /// <summary>
        /// Items whose value is "0" are drawn bold and cannot be picked by the user. All other
        /// items are left as bound.
        /// </summary>
        protected void cblPortfolioGalleryNestedGallerySelection_DataBound(object sender, EventArgs e)
        {
            foreach (ListItem item in this.cblPortfolioGalleryNestedGallerySelection.Items)
            {
                if (item.Value == "0")
                {
                    item.Attributes.CssStyle["font-weight"] = "bold";
                    item.Enabled = false;                       
                }
            }
        }
        #endregion

        // Lightbox Gallery       
        #region Lightbox Gallery Code

        protected void cbPortfolioSlideShow_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking also clears cbPortfolioLightBoxSSAP, so it cannot remain on while
            // disabled. tbPortfolioSSDuration only loses input and keeps its text.
            if (cbPortfolioSlideShow.Checked)
            {
                this.cbPortfolioLightBoxSSAP.Enabled = true;
                this.tbPortfolioSSDuration.Enabled = true;
            }
            else
            {
                this.cbPortfolioLightBoxSSAP.Enabled = false;
                this.cbPortfolioLightBoxSSAP.Checked = false;
                this.tbPortfolioSSDuration.Enabled = false;
            }
            
        }

        protected void cbPortfolioGalleryOpenMediaUrl_CheckedChanged(object sender, EventArgs e)
        {
            // Disabling the new-window checkbox leaves its checked state unchanged.
            if (cbPortfolioGalleryOpenMediaUrl.Checked)
            {
                this.cbPortfolioGalleryOpenMediaUrlNewWindow.Enabled = true;
            }
            else
            {
                this.cbPortfolioGalleryOpenMediaUrlNewWindow.Enabled = false;
            }

        }

        protected void cbPortfolioGallerySmartCropVertical_CheckedChanged(object sender, EventArgs e)
        {
            // Setting Checked from code does not raise CheckedChanged, so clearing the other box
            // does not fire its handler in turn.
            if (cbPortfolioGallerySmartCropVertical.Checked)
            {
                // dont allow both to be used...cropping and smart cropping
                cbPortfolioGalleryResizeAndCrop.Checked = false;
            }
        }

        /// <summary>
        /// Mirror of the handler above. Each handler clears only the other box, and only when its
        /// own box has just been checked; unchecking either leaves the other as it was.
        /// </summary>
        protected void cbPortfolioGalleryResizeAndCrop_CheckedChanged(object sender, EventArgs e)
        {
            if (cbPortfolioGalleryResizeAndCrop.Checked)
            {
                // dont allow both to be used...cropping and smart cropping
                cbPortfolioGallerySmartCropVertical.Checked = false;
            }
        }

        protected void ddlPortfolioTemplateSelect_SelectedIndexChanged(object sender, EventArgs e)
        {

            XmlDocument doc = new XmlDocument();
            // Uses the lowercase folder Templates/portfolio and the dropdown's display text. The
            // file must hold InfoText1 and ControlsToDisable with content, or the lookups throw;
            // only InfoText1 reaches the page.
            string filePath = Server.MapPath(this.ControlPath + "Templates/portfolio/" + this.ddlPortfolioTemplateSelect.SelectedItem.Text + ".xml");

            if (File.Exists(filePath))
            {
                doc.Load(filePath);

                XmlNode root = doc.DocumentElement;

                this.myTemplateInfo.InfoText1 = root.SelectSingleNode("InfoText1").ChildNodes[0].Value.ToString();
                this.myTemplateInfo.ControlsToDisable = root.SelectSingleNode("ControlsToDisable").ChildNodes[0].Value.ToString();

                this.lblPortfolioTemplateInfo.Text = this.myTemplateInfo.InfoText1;

                string[] items = myTemplateInfo.ControlsToDisable.Split(',');
                foreach (string item in items)
                {
                }
            }
            else
            {
                this.lblPortfolioTemplateInfo.Text = "";
            }
        }
        
        #endregion

        // thumnail gallery
        #region thumnail viewer

        // lightbox selections

        // 0
        // we need to fire off the tooltip code when the show tooltip has been checked
        protected void cbTGShowLightboxDescription_CheckedChanged(object sender, EventArgs e)
        {
            // Panel visibility follows the checkbox on every postback it raises, whichever way it
            // changes.
            if (this.cbTGShowLightboxDescription.Checked)
            {
                this.pnlLightboxToolTipOptions.Visible = true;
            }
            else
            {
                this.pnlLightboxToolTipOptions.Visible = false;
            }
        }

        // 1
        protected void cbImageCarouselShowLightboxDescription_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cbImageCarouselShowLightboxDescription.Checked)
            {
                this.pnlImageCarouselTipOptions.Visible = true;
            }
            else
            {
                this.pnlImageCarouselTipOptions.Visible = false;
            }
        }

        // 2
        protected void cbImageCarouselShowLightboxDescription_CheckedChanged1(object sender, EventArgs e)
        {
            // Gives the same result as cbImageCarouselShowLightboxDescription_CheckedChanged: both
            // toggle pnlImageCarouselTipOptions from the same checkbox, so either can be bound to
            // it.
            if (this.cbImageCarouselShowLightboxDescription.Checked)
            {
                this.pnlImageCarouselTipOptions.Visible = true;
            }
            else
            {
                this.pnlImageCarouselTipOptions.Visible = false;
            }
        }

        // 3
        protected void cbVerticalCarouselShowLightboxDescription_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cbVerticalCarouselShowLightboxDescription.Checked)
            {
                this.pnlVerticalCarouselTipOptions.Visible = true;
            }
            else
            {
                this.pnlVerticalCarouselTipOptions.Visible = false;
            }
        }

        // 4
        // we need to fire off the tooltip code when the show tooltip has been checked
        protected void cbImageSliderShowLightboxDescription_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cbImageSliderShowLightboxDescription.Checked)
            {
                this.pnlImageSliderTipOptions.Visible = true;
            }
            else
            {
                this.pnlImageSliderTipOptions.Visible = false;
            }
        }

        // 5
        // we need to fire off the tooltip code when the show tooltip has been checked
        protected void cbSlideShowShowLightboxDescription_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cbSlideShowShowLightboxDescription.Checked)
            {
                this.pnlSlideShowTipOptions.Visible = true;
            }
            else
            {
                this.pnlSlideShowTipOptions.Visible = false;
            }
        }

        //6
        // we need to fire off the tooltip code when the show tooltip has been checked
        protected void cbSlideShowThumbnailsShowLightBoxDescription_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cbSlideShowThumbnailsShowLightBoxDescription.Checked)
            {
                this.pnlSlideShowTNTipOptions.Visible = true;
            }
            else
            {
                this.pnlSlideShowTNTipOptions.Visible = false;
            }
        }

        // 7
        // we need to fire off the tooltip code when the show tooltip has been checked
        protected void cbPortfolioShowLightboxDescription_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cbPortfolioShowLightboxDescription.Checked)
            {
                this.pnlPortfolioToolTipOptions.Visible = true;
            }
            else
            {
                this.pnlPortfolioToolTipOptions.Visible = false;
            }
        }

        #endregion

        // Players:

        //Vertical Carousel
        #region VC Players

        protected void ddlVerticalCarouselVPSelection_SelectedIndexChanged(object sender, EventArgs e)
        {

            // A value of "0" in the player list disables the theme dropdown and the
            // show-description checkbox, and any other value enables both. Their current values
            // are left as they are in either case.
            if (this.ddlVerticalCarouselVPSelection.SelectedValue == "0")
            {
                this.ddlVerticalCarouselVPTheme.Enabled = false;
                this.cbVeticalCarouselVPShowDescription.Enabled = false;
            }
            else
            {
                this.ddlVerticalCarouselVPTheme.Enabled = true;
                this.cbVeticalCarouselVPShowDescription.Enabled = true;
            }
        }

        #endregion

        //Image Carousel
        #region IC Players

        protected void ddlImageCarouselVPSelectPlayer_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Applies the same "0" rule as the vertical carousel player list, to the image
            // carousel's theme and description inputs.
            if (this.ddlImageCarouselVPSelectPlayer.SelectedValue == "0")
            {
                this.ddlImageCarouselVPTheme.Enabled = false;
                this.cbImageCarouselVPShowDescription.Enabled = false;
            }
            else
            {
                this.ddlImageCarouselVPTheme.Enabled = true;
                this.cbImageCarouselVPShowDescription.Enabled = true;
            }
        }

        #endregion

        //Video Gallery 3
        #region Video Gallery 3

        protected void ddlVG3SelectPlayer_SelectedIndexChanged(object sender, EventArgs e)
        {
            // For "0", this list also shows pnlFlowPlayerOptionsVG3 while disabling the theme,
            // description and start-photo inputs. Any other value reverses all four settings.
            if (ddlVG3SelectPlayer.SelectedValue == "0")
            {
                this.ddlVG3SelectTheme.Enabled = false;
                this.cbVideoGallery3ShowMediaDescriptionInVideo.Enabled = false;
                this.cbVideoGallery3UseThumbnailAsStartPhoto.Enabled = false;
                this.pnlFlowPlayerOptionsVG3.Visible = true;
            }
            else
            {
                this.ddlVG3SelectTheme.Enabled = true;
                this.cbVideoGallery3ShowMediaDescriptionInVideo.Enabled = true;
                this.cbVideoGallery3UseThumbnailAsStartPhoto.Enabled = true;
                this.pnlFlowPlayerOptionsVG3.Visible = false;
            }
        }

        #endregion

        #region Video Gallery 2

        protected void ddlVG2SelectPlayer_SelectedIndexChanged(object sender, EventArgs e)
        {
            // For "0", the player options panel is shown and the skin row is hidden; any other
            // value swaps them. ddlSelectVideoPlayer below applies the same rule to its own panel
            // and row.
            if (this.ddlVG2SelectPlayer.SelectedValue == "0")
            {
                this.pnlFlowPlayerOptionsVG2.Visible = true;
                this.trVideoGallery2SkinSelect.Visible = false;
            }
            else
            {
                this.pnlFlowPlayerOptionsVG2.Visible = false;
                this.trVideoGallery2SkinSelect.Visible = true;
            }
        }

        protected void ddlSelectVideoPlayer_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.ddlSelectVideoPlayer.SelectedValue == "0")
            {
                this.pnlFlowPlayerOptions.Visible = true;
                this.trVideoGallerySelectSkin.Visible = false;
            }
            else
            {
                this.pnlFlowPlayerOptions.Visible = false;
                this.trVideoGallerySelectSkin.Visible = true;
            }
        }

        #endregion

        //Portfolio Gallery
        #region Portfolio

        protected void ddlPortfolioVPSelectPlayer_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Applies the same "0" rule as the carousel player lists: the portfolio's theme and
            // description inputs are disabled for "0" and enabled otherwise.
            if (this.ddlPortfolioVPSelectPlayer.SelectedValue == "0")
            {
                this.ddlPortfolioVPSelectTheme.Enabled = false;
                this.cbPortfolioVPShowDescription.Enabled = false;
            }
            else
            {
                this.ddlPortfolioVPSelectTheme.Enabled = true;
                this.cbPortfolioVPShowDescription.Enabled = true;
            }
        }

        #endregion

        //Lightbox
        #region Thumbnail Lightbox

        protected void ddlTGVPSelectPlayer_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Applies the same "0" rule again, to the thumbnail lightbox player's theme and
            // description inputs.
            if (this.ddlTGVPSelectPlayer.SelectedValue == "0")
            {
                this.ddlTGVPSelectTheme.Enabled = false;
                this.cbTGVPShowDescription.Enabled = false;
            }
            else
            {
                this.ddlTGVPSelectTheme.Enabled = true;
                this.cbTGVPShowDescription.Enabled = true;
            }
        }

        #endregion

        // Advanced Slide Show
        #region ASS
        // User hit the save button
        protected void btnAdvancedSlideShowSaveSettings_Click(object sender, EventArgs e)
        {
            // Mirrors the portfolio save, applied to the slide show's nested gallery list and its
            // show-all and display-nested checkboxes.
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

                DisableCommunityMode();

                lblASSGalleryStatus.Text = "";
                this.lblASSNoNestedGalleryError.Visible = false;
                bool correctSettings = true;

                // validate that the gallery selection is not empty
                // if it is, show an error
                if (this.cblASSNestedGallerySelection.Items.Count == 0)
                {
                    correctSettings = false;
                }
                else
                {
                    // Trace: display-nested checked with two items, one of them selected, gives
                    // true. With both unselected, checking show-all also gives true. An empty list
                    // with display-nested checked always fails.
                    correctSettings = false;

                    foreach (ListItem item in this.cblASSNestedGallerySelection.Items)
                    {
                        //Check to see if its been selected.
                        if (item.Selected)
                        {
                            correctSettings = true;
                        }
                    }
                }

                // but if show all is checked then its not an issue
                if ((this.cblASSNestedGallerySelection.Items.Count > 0) && (cbASSNestedShowAllGalleries.Checked))
                {
                    correctSettings = true;
                }

                // if its not being used then its ok to pass too
                if (!cbASSDisplayNestedGalleries.Checked)
                {
                    correctSettings = true;
                }

                if (correctSettings)
                {
                    // As in the portfolio save, existing settings are removed only after the
                    // nested-gallery check has passed.
                    GravityGalleryController.DeleteSettings(this.ModuleId);
                    // The key is the module ID plus "-AdvancedSlideShowGallery", for example
                    // "412-AdvancedSlideShowGallery". The status text below is set only when the
                    // save returned without throwing.
                    this.SaveAdvancedSlideShowSettings(ModuleId.ToString() + "-AdvancedSlideShowGallery");
                    lblASSGalleryStatus.Text = Localization.GetString("SettingsSaved.Text", LocalResourceFile);
                    this.lblASSGalleryStatus.CssClass = "successMessage";
                }
                else
                {
                    // Nothing is deleted on this path, so the previously stored settings remain in
                    // place.
                    this.lblASSNoNestedGalleryError.Visible = true;
                    this.cbASSNestedShowAllGalleries.Focus();
                }
            }
            catch (Exception exc)
            {
                // As in the other saves, saveFailed records the failure for any caller that checks
                // it after this handler returns.
                saveFailed = true;
                Exceptions.ProcessModuleLoadException(this, exc);
            }
        }

        protected void cbASSDisplayNestedGalleries_CheckedChanged(object sender, EventArgs e)
        {
            // While this box is unchecked, the slide show save skips the nested-gallery check, so
            // hiding the panel also removes that requirement.
            if (cbASSDisplayNestedGalleries.Checked)
            {
                this.pnlASSNestedGalleriesOptions.Visible = true;
            }
            else
            {
                this.pnlASSNestedGalleriesOptions.Visible = false;
            }
        }
        #endregion
    }
}
