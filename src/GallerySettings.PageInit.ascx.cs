/*
 * Builds the module's display-settings screen and recreates the right settings sub-control on each
 * request. On first load, the viewer control stored for the portal and module decides which loader
 * runs and which radio option is preselected. On postback, the raw posted radio value decides
 * instead. hfSelectedGravity carries the last chosen option, so each loader is told whether the
 * user switched options. CanManageGallerySettings gates both paths: an unauthorized user sees
 * nothing, and an anonymous one is sent to login.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using DotNetNuke;
using DotNetNuke.UI.Skins.Controls;
using DotNetNuke.Services.Localization;
using System.Xml;
using System.IO;
using System.Data.SqlClient;
using DotNetNuke.Security;
using DotNetNuke.Security.Permissions;
using System.Data.OleDb;
using DotNetNuke.Entities.Modules;
using System.Linq;
using LanraVex.Modules.LanraVexGallery.Common;
using LanraVex.Modules.LanraVexGallery.Base;
namespace LanraVex.Modules.LanraVexGallery
{
    public partial class GallerySettings : PortalModuleBase
    {
        /// <summary>
        /// Dynamic sub-controls are rebuilt here in Init, before view state and postback events are
        /// processed, so they must exist again on every postback.
        /// </summary>
        protected void Page_Init()
        {
            if (!IsPostBack)
            {
                string ViewerControl;
                ViewerControl = DataAcess.SelectSettingViewerControl(PortalId, ModuleId);

                // An empty stored viewer counts as the default viewer, so a new module falls into
                // the gravity branch.
                if (String.IsNullOrEmpty(ViewerControl) || ViewerControl.ToLower().Contains(GeneralPath.Controls.Viewer))
                {
                    LoadGravity = true;
                    // The stored mode maps to a settings control: Gallery to GallerySettings, Grid
                    // to GridSettings, and both CategoryOnGrid and ImageOnGrid to WallSettings.
                    // Any other value loads nothing and leaves the radio list unselected.
                    int gravityMode = GravityGalleryDataDB.SelectGravityMode(ModuleId);

                    if (gravityMode == (int)GravityMode.Gallery)
                    {
                        LoadSocialMediaBoxControl(false, GeneralPath.Controls.GallerySettings, gravityMode);
                        rblDisplaySelect.SelectedValue = GeneralPath.Controls.GallerySettings;
                        // Seeding the hidden field lets the first postback compare the old option
                        // with the newly posted one.
                        hfSelectedGravity.Value = GeneralPath.Controls.GallerySettings;

                    }
                    else if (gravityMode == (int)GravityMode.Grid)
                    {
                        LoadSocialMediaBoxControl(false, GeneralPath.Controls.GridSettings, gravityMode);
                        rblDisplaySelect.SelectedValue = GeneralPath.Controls.GridSettings;
                        hfSelectedGravity.Value = GeneralPath.Controls.GridSettings;

                    }
                    else if (gravityMode == (int)GravityMode.CategoryOnGrid || gravityMode == (int)GravityMode.ImageOnGrid)
                    {
                        LoadSocialMediaBoxControl(false, GeneralPath.Controls.WallSettings, gravityMode);
                        rblDisplaySelect.SelectedValue = GeneralPath.Controls.WallSettings;
                        hfSelectedGravity.Value = GeneralPath.Controls.WallSettings;

                    }
                }
                else if (ViewerControl.ToLower().Contains(GeneralPath.Controls.SocialMediaViewer))
                {
                    LoadSocialMedia = true;

                    // Unlike the gravity branches, this branch leaves hfSelectedGravity as it is.
                    LoadLightboxControl(false, GeneralPath.Controls.SocialMediaSettings);
                    rblDisplaySelect.SelectedValue = GeneralPath.Controls.SocialMediaSettings;


                }
                else if (ViewerControl.ToLower().Contains(GeneralPath.Controls.Carousel))
                {
                    LoadCarousel = true;
                    LoadCarouselSettingsControl(false);
                    rblDisplaySelect.SelectedValue = GeneralPath.Controls.CarouselSettings;

                }

                // Unauthorized users who are logged in only lose the settings panel, while
                // anonymous users (UserId -1) are also redirected to the login page.
                if (CanManageGallerySettings())
                {
                    mainGallerySettings.Visible = true;
                }
                else
                {
                    mainGallerySettings.Visible = false;
                    if (UserId == -1)
                    {
                        UrlHelpers.Redirect(Response, Common.General.GetLoginURL(Request, PortalSettings));
                    }
                }
            }
            else
            {
                // The permission check comes first, and the return prevents any sub-control from
                // being recreated for a user who may not manage settings.
                if (!CanManageGallerySettings())
                {
                    mainGallerySettings.Visible = false;
                    if (UserId == -1)
                    {
                        UrlHelpers.Redirect(Response, Common.General.GetLoginURL(Request, PortalSettings));
                    }
                    return;
                }

                // Request.Form is read because, during Init, the radio list has not yet received
                // its posted value, so SelectedValue would still hold the old state.
                if (Request.Form[rblDisplaySelect.UniqueID] != null)
                {
                    if (Request.Form[rblDisplaySelect.UniqueID].ToString() == GeneralPath.Controls.GallerySettings)
                    {
                        phGallerySettingsControl.Visible = true;
                        hfSelectedGravity.Value = Request.Form[rblDisplaySelect.UniqueID].ToString();
                        // Request.Form keeps the value the browser posted, so setting
                        // hfSelectedGravity.Value just above does not affect it. For example, a
                        // posted hidden value of WallSettings with a radio value of
                        // GallerySettings passes true.
                        LoadSocialMediaBoxControl((Request.Form[hfSelectedGravity.UniqueID] != Request.Form[rblDisplaySelect.UniqueID]), Request.Form[rblDisplaySelect.UniqueID], (int)GravityMode.Gallery);
                    }

                    if (Request.Form[rblDisplaySelect.UniqueID].ToString() == GeneralPath.Controls.GridSettings)
                    {
                        phGallerySettingsControl.Visible = true;
                        hfSelectedGravity.Value = Request.Form[rblDisplaySelect.UniqueID].ToString();
                        LoadSocialMediaBoxControl((Request.Form[hfSelectedGravity.UniqueID] != Request.Form[rblDisplaySelect.UniqueID]), Request.Form[rblDisplaySelect.UniqueID], (int)GravityMode.Grid);
                    }
                    if (Request.Form[rblDisplaySelect.UniqueID].ToString() == GeneralPath.Controls.WallSettings)
                    {
                        phGallerySettingsControl.Visible = true;
                        hfSelectedGravity.Value = Request.Form[rblDisplaySelect.UniqueID].ToString();
                        // Two modes share WallSettings, so the exact mode is read again from the
                        // database instead of being fixed like the Gallery and Grid branches.
                        int gravityMode = GravityGalleryDataDB.SelectGravityMode(ModuleId);

                        LoadSocialMediaBoxControl((Request.Form[hfSelectedGravity.UniqueID] != Request.Form[rblDisplaySelect.UniqueID]), Request.Form[rblDisplaySelect.UniqueID], gravityMode);
                    }
                    if (Request.Form[rblDisplaySelect.UniqueID].ToString() == GeneralPath.Controls.SocialMediaSettings)
                    {
                        phGallerySettingsControl.Visible = true;
                        hfSelectedGravity.Value = Request.Form[rblDisplaySelect.UniqueID].ToString();
                        LoadLightboxControl((Request.Form[hfSelectedGravity.UniqueID] != Request.Form[rblDisplaySelect.UniqueID]), Request.Form[rblDisplaySelect.UniqueID]);
                    }
                    if (Request.Form[rblDisplaySelect.UniqueID].ToString() == GeneralPath.Controls.CarouselSettings)
                    {
                        phGallerySettingsControl.Visible = true;
                        hfSelectedGravity.Value = Request.Form[rblDisplaySelect.UniqueID].ToString();
                        // Only the carousel branch empties the placeholder before loading its
                        // control.
                        phGallerySettingsControl.Controls.Clear();
                        LoadCarouselSettingsControl((Request.Form[hfSelectedGravity.UniqueID] != Request.Form[rblDisplaySelect.UniqueID]));
                    }
                }
            }
        }

        /// <summary>
        /// Returns true for a superuser or a member of the roles in the portal XML file. The
        /// MANAGEGALLERY module permission counts only while that file does not exist. For example,
        /// a user with MANAGEGALLERY is refused once the file exists and lists only roles the user
        /// lacks.
        /// </summary>
        private bool CanManageGallerySettings()
        {
            string xmlPath;
            // The file path includes the portal id, so each portal has its own role file under the
            // control's folder.
            xmlPath = ControlPath + PortalId + GeneralPath.Controls.XmlPortalPath;

            GalleryGeneralSettins GalleryData = new GalleryGeneralSettins();
            GalleryData.ManageContentRoles = string.Empty;

            bool IsSet;
            IsSet = false;
            ModuleController objMod = new ModuleController();
            ModuleInfo ModInfo;
            ModInfo = objMod.GetModule(ModuleId, TabId);

            if (ModulePermissionController.HasModulePermission(ModInfo.ModulePermissions, "MANAGEGALLERY"))
            {
                IsSet = true;
            }


            if (File.Exists(Server.MapPath(xmlPath)))
            {
                // When the file exists, it overrides the module permission granted above.
                IsSet = false;

                XmlDocument dom = new XmlDocument();
                GalleryData.GallerySettingsRoles = "";
                GalleryData.ManageContentRoles = "";

                dom.Load(Server.MapPath(xmlPath));
                XmlElement root = dom.DocumentElement;
                // Expects the GallerySetting node to exist and to have a text child; that text is
                // the role list passed to IsInRoles.
                GalleryData.GallerySettingsRoles = root.SelectSingleNode(GeneralPath.Controls.GallerySetting).ChildNodes[0].Value.ToString();

            }
            return UserInfo.IsSuperUser || PortalSecurity.IsInRoles(GalleryData.GallerySettingsRoles) || IsSet == true;
        }

    }
}
