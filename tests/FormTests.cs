/*
 * Drives the settings screen through postbacks as user 1 and checks how templates, settings files,
 * blog integration and checkboxes change the form and what they write. Each post names the control
 * that posts back, then field and value pairs, where a null value sends a box unchecked. The file
 * tests put their files into site.Module and read files and database rows back afterwards.
 */
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

namespace LanraVexGallery.Tests
{
    /// <summary>Templates, settings files, blog integration and dependent options.</summary>
    [Collection("site")]
    public class FormTests
    {
        private readonly Site site;

        public FormTests(Site site)
        {
            this.site = site;
            site.Reset();
        }

        [Fact]
        public void AChosenTemplateShowsItsInfoAndDisablesItsControls()
        {
            // Choosing the Default slider template shows its info line and disables the controls
            // the template fixes; the video gallery template does the same for its width box.
            var page = new Browser(1).Get("Default.aspx?mid=5").Post("ddlImageSliderTemplateSelect", "ddlImageSliderTemplateSelect", "Default");
            Assert.Equal("The Default template.", page.Text("lblImageSliderTemplateInfo"));
            Assert.Contains("disabled=", page.Tag("cbImageSliderShowMediaTitle"));
            page.Post("ddlVideoGallery2TemplateSelect", "ddlVideoGallery2TemplateSelect", "Default");
            Assert.Contains("disabled=", page.Tag("tbVG2VideoWidth"));
        }

        [Fact]
        public void SettingsAreSavedToANamedFileAndABadNameIsRefused()
        {
            var page = new Browser(1).Get("Default.aspx?mid=5").Post("cbSaveLoadSettingsToFile", "cbSaveLoadSettingsToFile", "on");
            // A name that climbs out of the folder with ../ is refused with an error label.
            page.Post("btnSaveSettingsToFile", "tbSettingsFile", "../evil");
            Assert.NotNull(page.Text("lblSettingsFilenameError"));
            // A main gallery is chosen in its own post first, which fills the gallery list the
            // save then picks from.
            page.Post("ddlMainCatSelect", "ddlMainCatSelect", "1").Post("btnSaveSettingsToFile", "tbSettingsFile", "summer", "ddlGallerySelect", "2");
            Assert.Equal("The settings have been saved to the file.", page.Text("lblExportSettingsMessage"));
            // The file is named from the entered name followed by -0settings.xml.
            Assert.True(File.Exists(Path.Combine(site.Module, "summer-0settings.xml")));
        }

        [Fact]
        public void SavedSettingsFilesAreListedAndOneIsLoadedIntoTheModule()
        {
            // Two saved files are set up, but only the one ending in _0 is expected in the list.
            File.WriteAllText(Path.Combine(site.Module, "gallerysetting_global_Sunset_0.xml"),
                "<settings><DefaultLayout>x</DefaultLayout><GlStyle>Mosaic Flow</GlStyle></settings>");
            File.WriteAllText(Path.Combine(site.Module, "gallerysetting_global_Other_1.xml"), "<settings />");
            var page = new Browser(1).Get("Default.aspx?mid=5").Post("cbSaveLoadSettingsToFile", "cbSaveLoadSettingsToFile", "on");
            // The option text is the file name without its trailing _0.xml.
            Assert.Contains("<option value=\"gallerysetting_global_Sunset_0.xml\">gallerysetting_global_Sunset</option>", page.Text("ddlSettingsList"));
            // Single makes sure the Sunset file appears only once in the list.
            Assert.Single(Regex.Matches(page.Text("ddlSettingsList"), "_Sunset_0.xml"));
            Assert.DoesNotContain("_Other_1.xml", page.Text("ddlSettingsList"));
            page.Post("btnLoadSettingsFromFile", "ddlSettingsList", "gallerysetting_global_Sunset_0.xml");
            // Loading writes a viewer name built from GlStyle: "Mosaic Flow" becomes
            // gravityviewer:MosaicFlow, without the space.
            Assert.Equal("gravityviewer:MosaicFlow", site.Scalar("SELECT ViewerControl FROM GallerySettings WHERE ModuleId = 5"));
            // The loaded values also go into the module's 5gallery_configSettings.xml.
            Assert.Contains("<GlStyle>Mosaic Flow</GlStyle>", File.ReadAllText(Path.Combine(site.Module, "5gallery_configSettings.xml")));
            Assert.Contains("class=\"GallerySeetingModeMVC\"", page.Html);
        }

        [Fact]
        public void AnIntegrationRowIsAddedAndTheIntegrateBoxTurnsNestedOptionsOffAndOn()
        {
            var page = new Browser(1).Get("Default.aspx?mid=5").Post("cbIntegrateGalleryWithBlog", "cbIntegrateGalleryWithBlog", "on");
            Assert.NotNull(page.Tag("pnlBlogIntegrate"));
            // While integration is on, the lightbox's nested galleries box is disabled.
            Assert.Contains("disabled=", page.Tag("cbLightboxGalleryDisplayNestedGalleries"));
            // A non-numeric article id adds no row: the page still answers 200 and the validator
            // shows its star.
            page.Post("btnAddList", "tbIntegArtID", "abc", "ddlIntegGalSel", "4");
            Assert.Equal(HttpStatusCode.OK, page.Status);
            Assert.Equal("*", page.Text("rfvIntegrationArticleID"));
            page.Post("btnAddList", "tbIntegArtID", "42", "ddlIntegGalSel", "4");
            // Gallery 4 shows in the grid by its name, City, next to the article id.
            Assert.Contains("<td>42</td><td>City</td>", page.Text("gvIntegration"));
            // Unchecking the box hides the panel and enables the nested box again.
            page.Post("cbIntegrateGalleryWithBlog", "cbIntegrateGalleryWithBlog", null);
            Assert.Null(page.Tag("pnlBlogIntegrate"));
            Assert.DoesNotContain("disabled=", page.Tag("cbLightboxGalleryDisplayNestedGalleries"));
        }

        [Fact]
        public void BoxesAndListsShowHideAndEnableTheirDependentControls()
        {
            var page = new Browser(1).Get("Default.aspx?mid=5");
            // The upload settings panel is not rendered until the upload box is checked.
            Assert.Null(page.Tag("pnlUserUpladSettings"));
            page.Post("cbEnableUserUpload", "cbEnableUserUpload", "on");
            Assert.NotNull(page.Tag("pnlUserUpladSettings"));
            // Choosing the SocialMediaBox lightbox shows its options table and hides the lite row.
            page.Post("rblSelectLightBoxType", "rblSelectLightBoxType", "SocialMediaBox");
            Assert.NotNull(page.Tag("tblSmbOPtions"));
            Assert.Null(page.Tag("trSmblite"));
            // Layout type 2 swaps the fixed thumbnail width row for the responsive main image
            // width row.
            page.Post("rblChameleonLayoutTypeSelect", "rblChameleonLayoutTypeSelect", "2");
            Assert.Null(page.Tag("trChamThumbWidth"));
            Assert.NotNull(page.Tag("trChameleonResponsiveMainImageWidth"));
            page.Post("cbChameleonGalleryShowTooltips", "cbChameleonGalleryShowTooltips", "on");
            // The tooltip position list is searched for "disabled" in any case: it is enabled
            // while tooltips are on and disabled once they are off.
            Assert.DoesNotMatch("(?i)disabled", page.Tag("ddlChameleonGalleryToolTipPosition"));
            page.Post("cbChameleonGalleryShowTooltips", "cbChameleonGalleryShowTooltips", null);
            Assert.Matches("(?i)disabled", page.Tag("ddlChameleonGalleryToolTipPosition"));
        }
    }
}
