/*
 * Checks that the ViewerControl stored for module 5, together with any gravity mode row, picks
 * which settings sub-control renders, found by its class attribute. Choosing a display type then
 * loads another sub-control. The constructor does not reset the site; each test calls Reset with
 * the viewer it needs.
 */
using Xunit;

namespace LanraVexGallery.Tests
{
    /// <summary>The saved viewer picks the settings sub-control, and another choice loads another.</summary>
    [Collection("site")]
    public class ViewerTests
    {
        private readonly Site site;

        public ViewerTests(Site site)
        {
            this.site = site;
        }

        /// <summary>
        /// A gravity mode of -1 inserts no GravitySettings row. The Cube rows expect "gallery"
        /// layout then, and modes 1 to 3 expect their own layout text.
        /// </summary>
        [Theory]
        [InlineData("gravityviewer:Cube", -1, "GallerySeetingModeMVC", "Layout: gallery")]
        [InlineData("gravityviewer:Cube", 1, "GallerySeetingModeMVC", "Layout: cascading")]
        [InlineData("gravityviewer:Cube", 2, "GallerySeetingModeMVC", "Layout: carousel<")]
        [InlineData("gravityviewer:Cube", 3, "GallerySeetingModeMVC", "Layout: carousel in gallery")]
        [InlineData("SocialMediaViewer", -1, "GalleryLiteSettingsMVC", "GalleryLiteSettingsMVC")]
        [InlineData("CarouselViewer", -1, "GalleryCarouselSettingsMVC", "GalleryCarouselSettingsMVC")]
        public void TheSavedViewerOpensItsSettingsPanel(string viewer, int gravityMode, string control, string shown)
        {
            site.Reset(viewer);
            if (gravityMode >= 0)
            {
                site.Sql("INSERT INTO GravitySettings (ModuleId, GravityMode) VALUES (5, @p0)", gravityMode);
            }
            var page = new Browser(1).Get("Default.aspx?mid=5");
            Assert.Contains("class=\"" + control + "\"", page.Html);
            // Newlines become "<", so "Layout: carousel<" matches only where the text ends after
            // carousel. That keeps it apart from "Layout: carousel in gallery".
            Assert.Contains(shown, page.Html.Replace("\n", "<"));
            // The page's own gallery options panel must not render while a sub-control is shown.
            Assert.Null(page.Tag("pnlGalleryOptions"));
        }

        [Fact]
        public void ChoosingAnotherViewerLoadsItsPanelAndKeepsTheSameOneFull()
        {
            site.Reset("gravityviewer:Cube");
            // Post with no target sends the form back as shown, raising no control event.
            var page = new Browser(1).Get("Default.aspx?mid=5").Post();
            Assert.Contains("data-empty-gallery=\"False\"", page.Html);
            page.Display("SocialMedia");
            // The newly chosen panel renders with data-empty-gallery True, while the saved
            // viewer's panel above rendered False.
            Assert.Contains("class=\"GalleryLiteSettingsMVC\" data-empty-gallery=\"True\"", page.Html);
            page.Display("CarouselSettings");
            Assert.Contains("class=\"GalleryCarouselSettingsMVC\"", page.Html);
        }

        [Fact]
        public void AModuleWithNoViewerGetsTheGalleryOptionsFilledWhenAnOwnDisplayTypeIsChosen()
        {
            // An empty viewer gives no sub-control, so the page's own display types and gallery
            // options must serve the slideshow save.
            site.Reset("");
            var page = new Browser(1).Get("Default.aspx?mid=5").Display("slideshow");
            Assert.Contains("Nature", page.Text("ddlMainCatSelect"));
            page.Post("ddlMainCatSelect", "ddlMainCatSelect", "1").Post("btnSlideShowSaveSettings", "ddlGallerySelect", "2");
            Assert.Equal("The slideshow settings have been saved.", page.Text("lblSlideShowSstatus"));
        }
    }
}
