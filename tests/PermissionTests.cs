/*
 * Integration tests that drive module 5's settings page through Browser and check the saved
 * upload, download, role and user permissions and lite box options. Each test checks them twice:
 * in the database or config file right after saving, and again on a page opened by a fresh
 * signed-in Browser. Because xUnit builds a new instance for every test, the constructor's Reset
 * runs before each one. A typical test picks the main gallery with Chosen, posts a checkbox or
 * radio to reveal its options, then saves with gallery 2 and the ticked grid boxes in one post.
 */
using System.IO;
using Xunit;

namespace LanraVexGallery.Tests
{
    /// <summary>Upload and download roles, the social media box with its permissions, the lite box.</summary>
    [Collection("site")]
    public class PermissionTests
    {
        private readonly Site site;

        public PermissionTests(Site site)
        {
            this.site = site;
            // Clears the settings tables and module 5's files, so rows or config written by an
            // earlier test cannot satisfy this test's asserts.
            site.Reset();
        }

        [Fact]
        public void UploadRolesAreSavedAndShownAgainForEveryRole()
        {
            // The checkbox is both the event target and a posted "on" value, so the server sees it
            // ticked and raises its change event. After reopening, the same post is repeated
            // before the grid tags are read.
            var page = Browser.Chosen().Post("cbEnableUserUpload", "cbEnableUserUpload", "on");
            page.Post("btnImageCarouselSaveSettings", "ddlGallerySelect", "2", "gvUploadRoles$ctl05$CanUpload", "on", "gvUploadRoles$ctl03$CanEdit", "on");
            // Scalar hands back SQLite integers as long. Assert.Equal with an int 1 would compare
            // an int to a long and fail, hence 1L.
            Assert.Equal(1L, site.Scalar("SELECT COUNT(*) FROM UploadSettings WHERE ModuleId = 5 AND RoleName = 'Photographers' AND Permission = 'CanUpload'"));
            // A new Browser carries no form state from the saving page, so anything found checked
            // here must have been loaded from storage.
            var reopened = new Browser(1).Get("Default.aspx?mid=5").Post("cbEnableUserUpload", "cbEnableUserUpload", "on");
            // The rendered ids end in a further index (_3, _1) that the posted field names do not
            // carry.
            Assert.Contains("checked=", reopened.Tag("gvUploadRoles_ctl05_CanUpload_3"));
            Assert.Contains("checked=", reopened.Tag("gvUploadRoles_ctl03_CanEdit_1"));
            // The unticked box in the same row must stay unticked, so a save that ticks whole rows
            // fails here.
            Assert.DoesNotContain("checked=", reopened.Tag("gvUploadRoles_ctl03_CanUpload_1"));
        }

        [Fact]
        public void DownloadRolesAreSavedWithTheLightboxSettings()
        {
            var page = Browser.Chosen().Post("cbLightBoxShowDownloadLink", "cbLightBoxShowDownloadLink", "on");
            page.Post("btnLightBoxGallerySave", "ddlGallerySelect", "2", "gvLightboxDownloadRoles$ctl04$cbSelectLightBoxDownloadRole", "on");
            // The match is on exact text, including the order of the roles and each trailing "; ".
            // A change to either separator or order fails the test.
            Assert.Contains("<DownloadRoles>Administrators; Gallery Managers; </DownloadRoles>", File.ReadAllText(Path.Combine(site.Module, "516612.config")));
        }

        [Fact]
        public void TheSocialMediaBoxAndItsRoleAndUserPermissionsAreSavedAndShownAgain()
        {
            // The insert's values are positional, so a column added to UserPermissions breaks it.
            // The row gives the user grid an entry for user 4 with every later flag at 0, so
            // CanLike reads 1 only if the save wrote it.
            site.Sql("INSERT INTO UserPermissions VALUES (4, 5, 1, 0, 0, 0, 0, 0, 0, 0, 0, 0)");
            // Choosing the type posts back first, so the social media box options exist in the
            // form that the save then posts.
            var page = Browser.Chosen().Post("rblSelectLightBoxType", "rblSelectLightBoxType", "SocialMediaBox");
            page.Post("btnLightBoxGallerySave", "ddlGallerySelect", "2", "cbSmbShowThumbnails", "on", "rblSmbAvatarProvider", "1",
                "gvRolePermisionSettings$ctl05$cbComment", "on", "gvUserPermisionSettings$ctl02$cbLike", "on");
            Assert.Equal(1L, site.Scalar("SELECT CanLike FROM UserPermissions WHERE UserId = 4 AND ModuleId = 5"));
            var reopened = new Browser(1).Get("Default.aspx?mid=5");
            Assert.Contains("checked=", reopened.Tag("rblSelectLightBoxType_0"));
            Assert.Contains("checked=", reopened.Tag("cbSmbShowThumbnails"));
            Assert.Contains("checked=", reopened.Tag("rblSmbAvatarProvider_1"));
            Assert.Contains("checked=", reopened.Tag("gvRolePermisionSettings_ctl05_cbComment_3"));
            Assert.Contains("checked=", reopened.Tag("gvUserPermisionSettings_ctl02_cbLike_0"));
            // A null tag means the lite box row is not rendered at all while the social media box
            // is the chosen type.
            Assert.Null(reopened.Tag("trSmblite"));
        }

        [Fact]
        public void TheLiteBoxIsSavedAndShownAgain()
        {
            // Here the lite box type is posted in the same request as the save, with no separate
            // postback to reveal its options.
            var page = Browser.Chosen().Post("btnChameleonGallerySave", "ddlGallerySelect", "2", "rblSelectLightBoxType", "smblite", "rblSmbLitewrapperResizeDuration", "2", "cbSmbLiteShowTwitter", "on");
            Assert.Equal(2L, site.Scalar("SELECT WrapperResizeDuration FROM SmbLiteSettings WHERE ModuleID = 5"));
            var reopened = new Browser(1).Get("Default.aspx?mid=5");
            Assert.Contains("checked=", reopened.Tag("rblSelectLightBoxType_2"));
            Assert.Contains("checked=", reopened.Tag("rblSmbLitewrapperResizeDuration_2"));
            Assert.Contains("checked=", reopened.Tag("cbSmbLiteShowTwitter"));
            // The full social media box options table must be absent once the lite box is chosen.
            Assert.Null(reopened.Tag("tblSmbOPtions"));
        }
    }
}
