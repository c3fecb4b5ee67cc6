using System;
using System.IO;
using System.Linq;
using System.Web.UI.WebControls;
using System.Xml;
using DotNetNuke.Entities.Modules;
using DotNetNuke.Services.Exceptions;
using DotNetNuke.Services.Localization;

namespace LanraVex.Modules.LanraVexGallery
{
    public partial class GallerySettings : PortalModuleBase
    {
        /// <summary>
        /// On the first load for a permitted user, fills the lists, grids and presets, then shows what the
        /// saves wrote for this module: the Chameleon settings file, and the lightbox choice of the
        /// settings file saved last. The gallery options keep no view state while a settings sub-control
        /// is shown, so they are filled the same way when a postback brings them back empty.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            if (IsPostBack && (!pnlGalleryOptions.Visible || ddlMainCatSelect.Items.Count > 0) || !mainGallerySettings.Visible)
            {
                return;
            }
            try
            {
                InitializeSettingsPage(sender, e);
                dlChameleonPresets.DataSource = LoadPresets("Presets/");
                dlChameleonPresets.DataBind();
                string chameleonFile = Server.MapPath(ControlPath + ModuleId + StringTable.StringResolver.Get(16612) + "settings.xml");
                string lightboxFile = Server.MapPath(ControlPath + ModuleId + StringTable.StringResolver.GetString(16612) + ".config");
                var saved = new XmlDocument();
                if (File.Exists(chameleonFile))
                {
                    saved.Load(chameleonFile);
                    LoadChameleonSettings(saved.DocumentElement, sender, e, false);
                }
                string lastSaved = new[] { chameleonFile, lightboxFile }.Where(File.Exists).OrderByDescending(File.GetLastWriteTimeUtc).FirstOrDefault();
                if (lastSaved != null)
                {
                    saved.Load(lastSaved);
                }
                LoadLightboxSelection(saved);
            }
            catch (Exception exc)
            {
                Exceptions.ProcessModuleLoadException(this, exc);
            }
        }

        protected string GetLocalizedString(string key)
        {
            return Localization.GetString(key, LocalResourceFile);
        }

        /// <summary>Shows the options of the chosen lightbox: the social media box's, or the lite box's.</summary>
        protected void rblSelectLightBoxType_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool socialMediaBox = rblSelectLightBoxType.SelectedValue.ToLower() == "socialmediabox";
            tblSmbOPtions.Visible = socialMediaBox;
            trSmbPermissions.Visible = socialMediaBox;
            trSmblite.Visible = !socialMediaBox;
        }

        protected void cbShowUserImages_CheckedChanged(object sender, EventArgs e)
        {
            pnlUserGallerySettings.Visible = cbShowUserImages.Checked;
        }

        /// <summary>Lists the main galleries of the chosen portal ("-1" is this portal).</summary>
        protected void ddlPortalSharing_SelectedIndexChanged(object sender, EventArgs e)
        {
            string portal = ddlPortalSharing.SelectedValue == "-1" ? PortalId.ToString() : ddlPortalSharing.SelectedValue;
            ddlMainCatSelect.Items.Clear();
            ddlMainCatSelect.Items.Add(new ListItem(" Select Main Gallery To Display ", "-1"));
            ddlMainCatSelect.DataSource = DataAcess.GetCategories(Convert.ToInt32(portal));
            ddlMainCatSelect.DataBind();
            odsGetCategories.SelectParameters[0].DefaultValue = portal;
            odsIntegration.SelectParameters[0].DefaultValue = portal;
        }

        protected void cbPortfolioProDisplayNestedGalleries_CheckedChanged(object sender, EventArgs e)
        {
            pnlPortfolioProNestedGalleries.Visible = cbPortfolioProDisplayNestedGalleries.Checked;
        }

        protected void cbPortfolioProSelectAllNestedGaleries_CheckedChanged(object sender, EventArgs e)
        {
            cblPortfolioProNestedGaleries.Enabled = !cbPortfolioProSelectAllNestedGaleries.Checked;
        }

        protected void cbPortfolioProShowAllButton_CheckedChanged(object sender, EventArgs e)
        {
            trPortfolioProAllButtonPosition.Visible = cbPortfolioProShowAllButton.Checked;
        }

        /// <summary>The theme's display style applies only once a theme is chosen.</summary>
        protected void ddlChameleonGalleryThemeSelect_SelectedIndexChanged(object sender, EventArgs e)
        {
            ddlChameleonGalleryThemeSelectStyling.Enabled = ddlChameleonGalleryThemeSelect.SelectedValue.Length > 0;
        }

        /// <summary>Height type "1" takes the main panel's height; any other type asks for the
        /// responsive image height.</summary>
        protected void ddlChameleonGalleryHeightType_SelectedIndexChanged(object sender, EventArgs e)
        {
            trChameleonResponsiveMainImageHeight.Visible = ddlChameleonGalleryHeightType.SelectedValue != "1";
        }

        protected void cbChameleonGalleryEnableFullscreen_CheckedChanged(object sender, EventArgs e)
        {
            cbChameleonGalleryFullscreenAutohide.Enabled = cbChameleonGalleryEnableFullscreen.Checked;
        }

        protected void cbChameleonGalleryShowTooltips_CheckedChanged(object sender, EventArgs e)
        {
            cbChameleonGalleryShowTooltipTitle.Enabled = cbChameleonGalleryShowTooltips.Checked;
            cbChameleonGalleryShowTooltipDescription.Enabled = cbChameleonGalleryShowTooltips.Checked;
            ddlChameleonGalleryToolTipPosition.Enabled = cbChameleonGalleryShowTooltips.Checked;
            ddlChameleonGalleryToolTipClasss.Enabled = cbChameleonGalleryShowTooltips.Checked;
        }

        /// <summary>Layout "1" is fixed and shows the panel geometry; a responsive layout takes
        /// the geometry from its preset and asks for the main image size.</summary>
        protected void rblChameleonLayoutTypeSelect_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetChameleonVisibility(rblChameleonLayoutTypeSelect.SelectedValue == "1");
        }

        /// <summary>The fill colour is used only when the image is fitted inside the panel.</summary>
        protected void rblChameleonGalleryMainImageRsize_SelectedIndexChanged(object sender, EventArgs e)
        {
            trChameleonGalleryFillColor.Visible = rblChameleonGalleryMainImageRsize.SelectedValue != "fill";
        }
    }
}
