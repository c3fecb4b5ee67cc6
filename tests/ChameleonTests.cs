/*
 * Saves Chameleon settings through posted forms and checks them from three sides: the values the
 * screen shows when opened again, the settings file written to the module folder, and the
 * GravitySettings rows left in the database. The responsive case writes a preset file first and
 * checks that the saved layout comes from it. Each post names the control that posts back first,
 * then field and value pairs.
 */
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using LanraVex.Modules.LanraVexGallery;
using Xunit;

namespace LanraVexGallery.Tests
{
    /// <summary>The Chameleon settings: shown again when the screen reopens, and a responsive save through its preset.</summary>
    [Collection("site")]
    public class ChameleonTests
    {
        private readonly Site site;

        public ChameleonTests(Site site)
        {
            this.site = site;
            site.Reset();
        }

        [Fact]
        public void TheScreenOpenedAgainShowsTheSavedValues()
        {
            // One save carries the gallery, the sizes, the sort and the WebP options together.
            Browser.Chosen().Post("btnChameleonGallerySave", "ddlGallerySelect", "2", "tbChameleonGalleryMainPanelWidth", "640",
                "tbChameleonGalleryNGImageWidth", "120", "tbChameleonGalleryNGImageHeight", "90", "ddlChameleonGalleryMediaSort", "Title",
                "rblChameleonGalleryMediaSortType", "Desc", "cbChameleonGalleryEnableWebpImages", "on", "tbChameleonGalleryWebpImageQuality", "70");
            // A new browser for user 1 opens the screen, so the values below come from what was
            // stored, not from the form just posted.
            var reopened = new Browser(1).Get("Default.aspx?mid=5");
            Assert.DoesNotContain("dnnFormError", reopened.Html);
            Assert.Equal("640", reopened.Value("tbChameleonGalleryMainPanelWidth"));
            Assert.Equal("120", reopened.Value("tbChameleonGalleryNGImageWidth"));
            Assert.Equal("90", reopened.Value("tbChameleonGalleryNGImageHeight"));
            Assert.Equal("Title", reopened.Selected("ddlChameleonGalleryMediaSort"));
            // Desc is the second item of the sort direction list, hence the _1 suffix.
            Assert.Contains("checked=", reopened.Tag("rblChameleonGalleryMediaSortType_1"));
            Assert.Contains("checked=", reopened.Tag("cbChameleonGalleryEnableWebpImages"));
            Assert.Equal("70", reopened.Value("tbChameleonGalleryWebpImageQuality"));
            // The layout type was not posted, so its first item stays checked.
            Assert.Contains("checked=", reopened.Tag("rblChameleonLayoutTypeSelect_0"));
        }

        [Fact]
        public void AnOverlaidRightStripIsPlacedFromTheImageBoxThatALeftBandMoved()
        {
            // Nested galleries are switched on in a post of their own before the save, which then
            // sends the nested strip's position and width fields.
            var page = Browser.Chosen().Post("cbChameleonGalleryDisplayNestedGalleries", "ddlGallerySelect", "2", "cbChameleonGalleryDisplayNestedGalleries", "on");
            page.Post("btnChameleonGallerySave", "tbChameleonGalleryMainPanelWidth", "800",
                "rblChameleonGalleryThumbnailPositionInOut", "1", "rblChameleonGalleryThumbnailPositionLRTB", "6", "tbChameleonGalleryThumbStripWitdh", "120",
                "rblChameleonGalleryNGThumbPositionInOut", "0", "rblChameleonGalleryNGThumbPositionLRTB", "5", "tbChameleonGalleryCategoryWitdh", "100");
            // 680 is the 800 panel width less the 120 strip width; the 100 of the left band does
            // not enter the expected number.
            Assert.Contains("<ThumbPanelX>680</ThumbPanelX>", File.ReadAllText(Path.Combine(site.Module, "516612settings.xml")));
        }

        [Fact]
        public void ASaveRefusedForNoNestedGalleryKeepsTheStoredSettings()
        {
            // One row for module 5 exists before the save, so a count of 1 afterwards shows the
            // refused save left it in place.
            site.Sql("INSERT INTO GravitySettings (ModuleId, GravityMode) VALUES (5, 2)");
            var page = Browser.Chosen().Post("cbChameleonGalleryDisplayNestedGalleries", "ddlGallerySelect", "2", "cbChameleonGalleryDisplayNestedGalleries", "on");
            // Show-all is turned on and then off again, so the save below runs against the
            // per-gallery selection.
            page.Post("cbChameleonGalleryNestedShowAllGalleries", "cbChameleonGalleryNestedShowAllGalleries", "on");
            page.Post("cbChameleonGalleryNestedShowAllGalleries", "cbChameleonGalleryNestedShowAllGalleries", null);
            // A null value posts a box unchecked; both listed nested galleries go out unchecked,
            // leaving none chosen.
            page.Post("btnChameleonGallerySave", "cblChameleonGalleryNestedGallerySelection$0", null, "cblChameleonGalleryNestedGallerySelection$1", null);
            Assert.NotNull(page.Text("lblChameleonGalleryNoNestedGalleryError"));
            Assert.Equal(1L, site.Scalar("SELECT COUNT(*) FROM GravitySettings WHERE ModuleId = 5"));
        }

        [Fact]
        public void AResponsiveSaveTakesTheLayoutFromItsPresetAndReopensInPercent()
        {
            var preset = new SSSettings();
            // Every string property is set to "10" so no field of the preset is null; only the two
            // set below hold values the assertions look for.
            foreach (var property in typeof(SSSettings).GetProperties().Where(p => p.PropertyType == typeof(string)))
            {
                property.SetValue(preset, "10");
            }
            preset.CaptionWidth = "123";
            preset.ThumbPanelXResponsive = "False";
            using (var file = File.CreateText(Path.Combine(site.Module, "5preset.Sett")))
            {
                // The preset is the XML form of SSSettings, written where the hidden field's
                // virtual path in the save below points.
                new XmlSerializer(typeof(SSSettings)).Serialize(file, preset);
            }
            // Layout type 2 is the responsive one, and the width of 80 is taken as a percent.
            Browser.Chosen().Post("btnChameleonGallerySave", "ddlGallerySelect", "2", "rblChameleonLayoutTypeSelect", "2",
                "tbChameleonGalleryMainPanelWidth", "80", "hfChameleonPreset", "/DesktopModules/LanraVexGallery/5preset.Sett");
            string saved = File.ReadAllText(Path.Combine(site.Module, "516612settings.xml"));
            Assert.Contains("<CaptionWidth>123</CaptionWidth>", saved);
            // The preset held "False"; the saved file is expected to carry the lowercase form.
            Assert.Contains("<ThumbPanelXResponsive>false</ThumbPanelXResponsive>", saved);
            // The 80 percent is stored as the fraction 0,8, written with a comma as decimal
            // separator.
            Assert.Contains("<SSImageWidth>0,8</SSImageWidth>", saved);
            var reopened = new Browser(1).Get("Default.aspx?mid=5");
            // Opened again, the screen shows the percent as entered and keeps the preset path in
            // its hidden field.
            Assert.Equal("80", reopened.Value("tbChameleonGalleryMainPanelWidth"));
            Assert.Equal("/DesktopModules/LanraVexGallery/5preset.Sett", reopened.Value("hfChameleonPreset"));
        }
    }
}
