/*
 * Saves each display type of module 5 and checks every effect of a save: the status text, a
 * settings file holding gallery id 2, the stored viewer control, replaced upload roles and built
 * thumbnails. The constructor resets the site and then seeds a stale upload role, so each save has
 * to be seen removing it. Other tests cover refused saves: no main gallery, or nested galleries
 * switched on with none chosen. They also cover thumbnail rebuilding, per-panel sizes and sort
 * order, stored user categories, and where save-and-close lands.
 */
using System.IO;
using System.Linq;
using Xunit;

namespace LanraVexGallery.Tests
{
    /// <summary>Each display type's save writes its settings, viewer, upload roles and thumbnails.</summary>
    [Collection("site")]
    public class SaveTests
    {
        private readonly Site site;

        public SaveTests(Site site)
        {
            this.site = site;
            site.Reset();
            // Every save test expects this row gone afterwards, which shows that a save rewrites
            // the module's upload settings rather than adding to them.
            site.Sql("INSERT INTO UploadSettings (ModuleId, RoleName, Permission) VALUES (5, 'Old role', 'Old')");
        }

        /// <summary>
        /// Each row gives the save button, a display type to click first (empty for none) and the
        /// status label with its expected text. It also gives the settings file relative to the
        /// module folder, the expected start of ViewerControl, and the thumbnail folder name, or
        /// null where no thumbnails may be built.
        /// </summary>
        [Theory]
        [InlineData("btnSlideShowSaveSettings", "", "lblSlideShowSstatus", "The slideshow settings have been saved.", "5_.Sett", "SlideShow", "slideshow")]
        [InlineData("btnLightBoxGallerySave", "thumbnailgallery", "lblLightBoxGalleryStatus", "The gallery settings have been saved.", "516612.config", "LanraVexGalleryPluginBasic", "lightbox")]
        [InlineData("btnVideoGallerySaveSettings", "", "lblVideoGalleryStatus", "Saved successfully.", "516612.xml", "VideoGallery", null)]
        [InlineData("btnSlideShowThumbnailsSave", "", "lblSlideShowThumbnailsStatus", "Saved successfully.", "516612.xml", "SlideShowThumbnailsBasic", "slideshowthumbnails")]
        [InlineData("btnSlideShowThumbnails2Save", "", "lblSlideShowThumbnails2Status", "The settings have been saved.", "5.xml.xml", "{TemplateName:'SlideShowThumbnails2", "slideshowthumbnails2")]
        [InlineData("btnSlideshowWithThumbnails3SaveSettings", "", "lblSlideshowWithThumbnails3Sstatus", "The settings have been saved.", "5.xml.xml", "{TemplateName:'SlideshowWithThumbnails3", "slideshowthumbnails3")]
        [InlineData("btnVerticalCarouselSaveSettings", "", "lblVerticalCarouselSstatus", "The settings have been saved.", "5.xml.xml", "{TemplateName:'VerticalCarousel", "carousel")]
        [InlineData("btnImageCarouselSaveSettings", "", "lblImageCarouselSstatus", "The settings have been saved.", "5.xmlset.xml", "Image Carousel Basic", "carousel")]
        [InlineData("btnImageSliderSaveSettings", "", "lblImageSliderStatus", "The settings have been saved.", "5.xmlset.xml", "Image Slider Basic", "imageslider")]
        [InlineData("btnAudioGallerySave", "", "lblAudioGalleryStatus", "The audio gallery settings have been saved.", "516612set.xml", "AudioGallery", null)]
        [InlineData("btnAudioGallery2Save", "", "lblAudioGallery2Status", "The settings have been saved.", "5-AudioGallery2/settings.xml", "Audio Gallery 2 Type: Basic", "audiogallery2")]
        [InlineData("btnVideoGallery2SaveSettings", "", "lblVideoGallery2Status", "The settings have been saved.", "5-VideoGallery2/settings.xml", "Video Gallery 2 Type: Grid", "videogallery")]
        [InlineData("btnVideoGallery3SaveSettings", "", "lblVideoGallery3Status", "The settings have been saved.", "5-VideoGallery3/settings.xml", "Video Gallery 3 Type: Basic", "videogallery")]
        [InlineData("btnPortfolioGallerySaveSettings", "", "lblPortfolioGalleryStatus", "The portfolio settings have been saved.", "5-PortfolioGallery.config", "Portfolio - Basic", "portfolio")]
        [InlineData("btnAdvancedSlideShowSaveSettings", "AdvancedSlideShow", "lblASSGalleryStatus", "The settings have been saved.", "5-AdvancedSlideShowGallery.settings", "Gallery_Basic", "advancedslideshow")]
        [InlineData("btnChameleonGallerySave", "1", "lblChameleonGalleryStatus", "The Chameleon gallery settings have been saved.", "516612settings.xml", "TemplateSelect|Basic", "chameleon")]
        [InlineData("btnStreamingGallerySave", "", "lblStreamingVideoStatus", "", "57970", "23116", null)]
        public void EachDisplayTypeSavesItsSettings(string button, string displayType, string status, string message, string file, string viewer, string thumbnails)
        {
            var page = Browser.Chosen();
            // Only rows that name a display type click it first. Display itself asserts that the
            // radio button posts back.
            if (displayType.Length > 0)
            {
                page.Display(displayType);
            }
            // The gallery choice and the save go in one post, so the form keeps the main gallery
            // picked by Chosen.
            page.Post(button, "ddlGallerySelect", "2");
            Assert.DoesNotContain("dnnFormError", page.Html);
            Assert.Equal(message, page.Text(status));
            // File.ReadAllText throws when the type wrote no file under that name, so a missing
            // file fails here as well.
            Assert.Contains("<GalleryID>2</GalleryID>", File.ReadAllText(Path.Combine(site.Module, file)));
            // Only the start of the stored value is fixed, so rows like
            // "{TemplateName:'VerticalCarousel" match values that carry more after it.
            Assert.StartsWith(viewer, (string)site.Scalar("SELECT ViewerControl FROM GallerySettings WHERE ModuleId = 5"));
            Assert.Equal(0L, site.Scalar("SELECT COUNT(*) FROM UploadSettings WHERE RoleName = 'Old role'"));
            // A null folder name maps to "none", which is never created, so those rows expect a
            // count of 0.
            string built = Path.Combine(site.Folder, "Portals/0/LanraVex/Gallery/ImageGalleries/5", thumbnails ?? "none");
            // Distinct file names across all size subfolders are counted. Gallery 2 is seeded with
            // two images (robin, owl), so any number of sizes still gives 2.
            Assert.Equal(thumbnails == null ? 0 : 2, Directory.Exists(built) ? Directory.GetFiles(built, "*.jpg", SearchOption.AllDirectories).Select(Path.GetFileName).Distinct().Count() : 0);
        }

        [Fact]
        public void FlashSavesItsSettingsAndPlaylistAndShowsTheEmbedCode()
        {
            // The event target is empty and the save button is posted as a field with its caption,
            // because Fields drops submit inputs. The button name must be added by hand.
            var page = Browser.Chosen().Post("", "ddlGallerySelect", "2", "cbFlashTabGenerateLinkCode", "on", "btnFlashTabSaveSettings", "Flash Tab Save Settings");
            Assert.Equal("Saved successfully.", page.Text("lblFlashTabStatus"));
            // The panel is built from the seeded robin row: Location media/1, FolderPath
            // Gallery/2/, FileName robin.png and its description in CDATA.
            Assert.Contains("<Panel ContentID=\"media/1\" FolderID=\"Gallery/2/\" ContentFilename=\"robin.png\"><![CDATA[A robin]]></Panel>", File.ReadAllText(Path.Combine(site.Module, "5.xml")));
            Assert.Contains("/DesktopModules/LanraVexGallery/5.xml", page.Value("tbFlashGenereteLink"));
            // ViewerControl is read as text here, so the expected value is a string, not a number.
            Assert.Equal("18126", site.Scalar("SELECT ViewerControl FROM GallerySettings WHERE ModuleId = 5"));
        }

        [Fact]
        public void ASaveWithoutAGalleryIsRefused()
        {
            // Without Chosen no main gallery is set. The save must show the prompt and write no
            // settings file.
            var page = new Browser(1).Get("Default.aspx?mid=5").Post("btnSlideShowSaveSettings");
            Assert.Contains("Select Main Gallery", page.Text("lblSelectMainGallery"));
            Assert.False(File.Exists(Path.Combine(site.Module, "5_.Sett")));
        }

        [Fact]
        public void NestedGalleriesOnWithNoneChosenAreRefused()
        {
            // The seeded gravity row lets the test check that a refused save neither deletes nor
            // duplicates it (the count stays 1).
            site.Sql("INSERT INTO GravitySettings (ModuleId, GravityMode) VALUES (5, 2)");
            var page = Browser.Chosen().Post("cbLightboxGalleryDisplayNestedGalleries", "ddlGallerySelect", "2", "cbLightboxGalleryDisplayNestedGalleries", "on");
            page.Post("btnLightBoxGallerySave");
            Assert.NotNull(page.Text("lblLightboxGalleryNoNestedGalleryError"));
            Assert.False(File.Exists(Path.Combine(site.Module, "516612.config")));
            Assert.Equal(1L, site.Scalar("SELECT COUNT(*) FROM GravitySettings WHERE ModuleId = 5"));
            // Ticking nested gallery value 2 is enough for the same save to go through and write
            // the config.
            page.Post("btnLightBoxGallerySave", "cblLightboxGalleryNestedGallerySelection$0", "2");
            Assert.True(File.Exists(Path.Combine(site.Module, "516612.config")));
        }

        [Theory]
        [InlineData("cbPortfolioGalleryDisplayNestedGalleries", "cblPortfolioGalleryNestedGallerySelection", "btnPortfolioGallerySaveSettings", "lblPortfolioGalleryNoNestedGalleryError", "5-PortfolioGallery.config")]
        [InlineData("cbASSDisplayNestedGalleries", "cblASSNestedGallerySelection", "btnAdvancedSlideShowSaveSettings", "lblASSNoNestedGalleryError", "5-AdvancedSlideShowGallery.settings")]
        public void TheNestedGalleryBoxShowsItsChoiceAndNoneChosenIsRefused(string box, string list, string button, string error, string file)
        {
            site.Sql("INSERT INTO GravitySettings (ModuleId, GravityMode) VALUES (5, 2)");
            var page = Browser.Chosen().Post(box, "ddlGallerySelect", "2", box, "on");
            // The nested gallery list has a second item (_1) only after the box is ticked.
            Assert.NotNull(page.Tag(list + "_1"));
            page.Post(button);
            Assert.NotNull(page.Text(error));
            Assert.False(File.Exists(Path.Combine(site.Module, file)));
            Assert.Equal(1L, site.Scalar("SELECT COUNT(*) FROM GravitySettings WHERE ModuleId = 5"));
            // Item 1 posted with category id 3 (Trees, a child of Nature in the seeded data) must
            // land in the file as ";3;".
            page.Post(button, list + "$1", "3");
            Assert.Contains(";3;", File.ReadAllText(Path.Combine(site.Module, file)));
            // A null value drops the box from the form, so the postback unticks it and the list
            // must vanish.
            Assert.Null(page.Post(box, box, null).Tag(list + "_1"));
        }

        [Fact]
        public void SavesTakeTheirOwnPanelsSizesAndSortOrder()
        {
            Browser.Chosen().Post("btnAdvancedSlideShowSaveSettings", "ddlGallerySelect", "2", "tbASSImageWidth", "300", "tbASSImageHeight", "200");
            // The entered width and height name the thumbnail folder: 300 and 200 give
            // advancedslideshow/300x200.
            Assert.True(Directory.Exists(Path.Combine(site.Folder, "Portals/0/LanraVex/Gallery/ImageGalleries/5/advancedslideshow/300x200")));
            Browser.Chosen().Post("btnVerticalCarouselSaveSettings", "ddlGallerySelect", "2", "rblVerticalCarouselMediasortType", "Desc");
            // The sort choice of the vertical carousel's own panel is stored in its own settings
            // file.
            Assert.Contains("<MediaSortingAscType>Desc</MediaSortingAscType>", File.ReadAllText(Path.Combine(site.Module, "5.xml.xml")));
        }

        [Fact]
        public void ALightboxSaveWithoutNestedGalleriesRebuildsItsThumbnails()
        {
            Browser.Chosen().Post("btnLightBoxGallerySave", "ddlGallerySelect", "2");
            // The first save must have built this thumbnail, or WriteAllText fails because the
            // folder does not exist.
            string thumbnail = Path.Combine(site.Folder, "Portals/0/LanraVex/Gallery/ImageGalleries/5/lightbox/600x400/1.jpg");
            File.WriteAllText(thumbnail, "stale");
            Browser.Chosen().Post("btnLightBoxGallerySave", "ddlGallerySelect", "2");
            // Overwriting the file with "stale" shows whether the second save rebuilt the
            // thumbnail or kept the existing file.
            Assert.NotEqual("stale", File.ReadAllText(thumbnail));
        }

        [Fact]
        public void UserImagesInSelectedCategoriesModeStoreOnlyTheTickedCategories()
        {
            var page = Browser.Chosen().Post("cbShowUserImages", "ddlGallerySelect", "2", "cbShowUserImages", "on");
            page.Post("btnLightBoxGallerySave", "rblUserGalleryDisplay", "selectedcategories", "cblUserCategoriesSelect$0", "4");
            // group_concat returns text, so "4" means exactly one stored row, holding category 4
            // (City).
            Assert.Equal("4", site.Scalar("SELECT group_concat(CategoryId) FROM ModuleCategories WHERE ModuleId = 5"));
        }

        [Theory]
        [InlineData("btnImageSliderSaveClose")]
        [InlineData("btnVideoGallery2SaveClose")]
        [InlineData("btnChameleonGallerySaveClose")]
        public void SaveAndCloseWithoutAGalleryStaysWithThePrompt(string button)
        {
            // The nested galleries box is dropped from the posted form for every button in the
            // rows, so it is never sent as ticked.
            var page = new Browser(1).Get("Default.aspx?mid=5").Post(button, "cbChameleonGalleryDisplayNestedGalleries", null);
            // With AllowAutoRedirect on, an ending of mid=5 shows that the refused save-and-close
            // did not redirect.
            Assert.EndsWith("/Default.aspx?mid=5", page.Url);
            Assert.Contains("Select Main Gallery", page.Text("lblSelectMainGallery"));
        }

        [Fact]
        public void SaveAndCloseGoesBackToThePage()
        {
            var page = Browser.Chosen().Post("btnImageSliderSaveClose", "ddlGallerySelect", "2");
            // The followed redirect lands on tabid=1 only after the settings file was written.
            Assert.EndsWith("/Default.aspx?tabid=1", page.Url);
            Assert.True(File.Exists(Path.Combine(site.Module, "5.xmlset.xml")));
        }
    }
}
