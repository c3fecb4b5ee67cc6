/*
 * Checks how the gallery lists on the screen depend on each other. A main gallery fills the
 * gallery list, and a shared portal replaces the main galleries. A last modified gallery brings
 * back its own portal, main gallery and itself.
 */
using Xunit;

namespace LanraVexGallery.Tests
{
    /// <summary>Main gallery, gallery list, last modified galleries and portal sharing.</summary>
    [Collection("site")]
    public class GalleryPickTests
    {
        private readonly Site site;

        public GalleryPickTests(Site site)
        {
            this.site = site;
            site.Reset();
        }

        [Fact]
        public void AMainGalleryListsItsGalleries()
        {
            var page = new Browser(1).Get("Default.aspx?mid=5").Post("ddlMainCatSelect", "ddlMainCatSelect", "1");
            Assert.Contains("<option value=\"2\">Birds</option>", page.Text("ddlGallerySelect"));
            // Streets is not one of main gallery 1's galleries, so it stays out of the list.
            Assert.DoesNotContain("Streets", page.Text("ddlGallerySelect"));
        }

        [Fact]
        public void ALastModifiedGallerySelectsItsMainGalleryAndItselfAndEndsSharing()
        {
            // Portal 0 shares with portal 1, and portal 1 gets a main gallery of its own; INSERT
            // OR REPLACE overwrites a row with id 10 if one is already there.
            site.Sql("INSERT INTO PortalSharing (PortalId, SharedPortalId) VALUES (0, 1)");
            site.Sql("INSERT OR REPLACE INTO Categories (CategoryId, PortalId, ParentId, CategoryName) VALUES (10, 1, 0, 'Partner main')");
            var page = new Browser(1).Get("Default.aspx?mid=5");
            Assert.Contains("<option value=\"1\">Partner Website</option>", page.Text("ddlPortalSharing"));
            // Picking the shared portal lists only that portal's main galleries.
            page.Post("ddlPortalSharing", "ddlPortalSharing", "1");
            Assert.Contains("Partner main", page.Text("ddlMainCatSelect"));
            Assert.DoesNotContain("Nature", page.Text("ddlMainCatSelect"));
            // Choosing last modified gallery 3 ends the sharing, setting its list back to -1, and
            // selects main gallery 1 and gallery 3.
            page.Post("ddlLastModifiedGalleries", "ddlLastModifiedGalleries", "3");
            Assert.Equal("-1", page.Selected("ddlPortalSharing"));
            Assert.Equal("1", page.Selected("ddlMainCatSelect"));
            Assert.Equal("3", page.Selected("ddlGallerySelect"));
        }
    }
}
