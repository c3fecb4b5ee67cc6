/*
 * Registers this settings control's scripts and style sheet before rendering, and saves settings
 * when the save button is clicked. Saving needs a main gallery to be selected. It then clears the
 * module's stored settings, disables community mode, writes the slide show settings and shows a
 * success message.
 */
using System;
using DotNetNuke.Entities.Modules;
using DotNetNuke.Services.Exceptions;
using DotNetNuke.Services.Localization;
using System.Web.UI.WebControls;

namespace LanraVex.Modules.LanraVexGallery
{

    public partial class GallerySettings : PortalModuleBase
    {
        /// <summary>
        /// Calls the base first, then registers a jQuery script, a script and a style sheet under
        /// ControlPath, with the names looked up by number.
        /// </summary>
        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            ResourceManager oResourceManager = new ResourceManager(Page);
            oResourceManager.RegisterJqueryScript(StringTable.StringResolver.GetString(16430), ControlPath + StringTable.StringResolver.GetString(16452));
            oResourceManager.RegisterScript(ControlPath + StringTable.StringResolver.GetString(16510));
            oResourceManager.RegisterStyleSheet(ControlPath + StringTable.StringResolver.GetString(16570));
        }

        protected void btnSaveSettings_Click(object sender, EventArgs e)
        {
            try
            {
                // SelectedIndex -1 means nothing is chosen, so the prompt shows and nothing is
                // deleted.
                if (ddlGallerySelect.SelectedIndex == -1)
                {
                    lblSelectMainGallery.Visible = true;
                    lblSelectMainGallery.Focus();
                    // Called last, so focus goes to the dropdown rather than the label.
                    ddlGallerySelect.Focus();
                    return;
                }

                lblSelectMainGallery.Visible = false;
                // Runs before any save, so a later exception leaves the settings already deleted.
                GravityGalleryController.DeleteSettings(ModuleId);

                DisableCommunityMode();
                // The module ID plus an underscore is passed as a prefix to SaveSlideShowSettings.
                SaveSlideShowSettings(ModuleId.ToString() + "_");

                //Used to display Gallery status message
                lblSlideShowSstatus.Text = Localization.GetString("lblSlideShowSstatus.Text", LocalResourceFile);
                lblSlideShowSstatus.CssClass = "lanravexmessages-success";

            }
            catch (Exception exc)           //Module failed to load
            {
                // Flags the failure, then hands the exception to DotNetNuke's module error
                // handling.
                saveFailed = true;
                Exceptions.ProcessModuleLoadException(this, exc);
            }
        }
    }
}
