/*
 * Opens the settings screen for visitors under different user numbers and checks who gets the
 * screen and its save button, who is sent to sign in, and what the page links in.
 */
using System.IO;
using Xunit;

namespace LanraVexGallery.Tests
{
    /// <summary>Who may open the screen, and what it shows.</summary>
    [Collection("site")]
    public class AccessTests
    {
        /// <summary>
        /// The one site shared by every class in the "site" collection; xUnit runs the classes of
        /// one collection one at a time, so their requests never overlap.
        /// </summary>
        private readonly Site site;

        public AccessTests(Site site)
        {
            this.site = site;
            // Called in the constructor because xUnit builds a new instance for every test, so
            // each test runs after its own reset of the shared site.
            site.Reset();
        }

        [Fact]
        public void APermittedUserSeesTheFilledLists()
        {
            var host = new Browser(1).Get("Default.aspx?mid=5");
            Assert.Contains("<option value=\"1\">Nature</option>", host.Html);
            Assert.Contains(">round</option>", host.Html);
            // The upload roles grid appears only after the upload box is posted as checked, so the
            // role name is looked for in the page that post returns.
            Assert.Contains("Photographers", host.Post("cbEnableUserUpload", "cbEnableUserUpload", "on").Text("gvUploadRoles"));
            // User 3 gets the save button as well, the mark these tests use for the settings being
            // editable.
            Assert.NotNull(new Browser(3).Get("Default.aspx?mid=5").Tag("btnChameleonGallerySave"));
        }

        [Fact]
        public void ThePortalRoleFileDecidesInsteadOfTheModulePermission()
        {
            // A portal role file naming only Photographers for GallerySetting decides instead:
            // user 4 now gets the save button, and user 3, who got it in the test above, does not.
            File.WriteAllText(Path.Combine(site.Module, "0GallerySettingsRoles.xml"), "<roles><GallerySetting>Photographers</GallerySetting></roles>");
            Assert.NotNull(new Browser(4).Get("Default.aspx?mid=5").Tag("btnChameleonGallerySave"));
            Assert.Null(new Browser(3).Get("Default.aspx?mid=5").Tag("btnChameleonGallerySave"));
        }

        [Fact]
        public void AnAnonymousVisitorSignsInAndComesBack()
        {
            var visitor = new Browser().Get("Default.aspx?mid=5");
            // The return address carries the screen's path and query, URL-encoded, so that signing
            // in can lead the visitor back.
            Assert.Contains("Login.aspx?returnurl=%2fDefault.aspx%3fmid%3d5", visitor.Url);
            visitor.Get("Login.aspx?uid=1&returnurl=%2fDefault.aspx%3fmid%3d5");
            Assert.EndsWith("Default.aspx?mid=5", visitor.Url);
            Assert.NotNull(visitor.Tag("btnChameleonGallerySave"));
        }

        [Fact]
        public void ASignedInUserWithoutRightsSeesNoSettings()
        {
            // A signed-in user without rights gets a page without the settings panel, and unlike
            // an anonymous visitor is not sent to sign in.
            var visitor = new Browser(5).Get("Default.aspx?mid=5");
            Assert.Null(visitor.Tag("mainGallerySettings"));
            Assert.DoesNotContain("Login.aspx", visitor.Url);
        }

        [Fact]
        public void ThePageReferencesTheScreensScriptsAndStylesheet()
        {
            var page = new Browser(1).Get("Default.aspx?mid=5");
            // Exactly two script tags must point into the module's folder; a third one, or one
            // missing, fails the count.
            Assert.Equal(2, System.Text.RegularExpressions.Regex.Matches(page.Html, "<script type=\"text/javascript\" src=\"/DesktopModules/LanraVexGallery/").Count);
            Assert.Contains("<link rel=\"stylesheet\" type=\"text/css\" href=\"/DesktopModules/LanraVexGallery/", page.Html);
        }
    }
}
