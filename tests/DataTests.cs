/*
 * Builds a fresh SQLite database from the module's schema with a small gallery tree and two
 * images, then calls the data layer and the thumbnail code directly, without the screen. Nature
 * (1) is a main gallery holding Birds (2), Trees (3) and Apes (4), with Robins (5) under Birds,
 * and both media rows belong to Birds. One database serves every test of the class, so each test
 * works with module numbers of its own.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using DotNetNuke.Entities.Portals;
using LanraVex.Modules.LanraVexGallery;
using Mono.Data.Sqlite;
using Xunit;

namespace LanraVexGallery.Tests
{
    /// <summary>A database of its own, made from the module's schema.</summary>
    public class Database : IDisposable
    {
        /// <summary>
        /// A new GUID per fixture keeps runs from sharing a folder; Dispose deletes it with all its
        /// files.
        /// </summary>
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "lvx-unit-" + Guid.NewGuid().ToString("N"));

        public Database()
        {
            Directory.CreateDirectory(Folder);
            // Sets the DataDirectory value, the one |DataDirectory| in a connection string stands
            // for, to this folder before any data call is made.
            AppDomain.CurrentDomain.SetData("DataDirectory", Folder);
            // The schema is read from the source tree, four levels above the test binaries.
            string schema = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../src/schema.sql"));
            using (var db = new SqliteConnection("Data Source=" + Path.Combine(Folder, "unit.db")))
            {
                db.Open();
                // Sort indexes, names and dates of Nature's children differ so that each sort
                // column gives its own order.
                new SqliteCommand(schema + "INSERT INTO Categories (CategoryId, PortalId, ParentId, CategoryName, SortOrderIndex, DateModified) VALUES " +
                    "(1, 0, 0, 'Nature', 0, '2026-01-01'), (2, 0, 1, 'Birds', 2, '2026-03-01'), (3, 0, 1, 'Trees', 1, '2026-02-01'), (4, 0, 1, 'Apes', 3, '2026-01-01'), (5, 0, 2, 'Robins', 0, '2026-04-01');" +
                    "INSERT INTO Media (MediaId, CategoryId, PortalId, FileName, FolderPath) VALUES (1, 2, 0, 'wide.png', 'g/'), (2, 2, 0, 'tall.png', 'g/');", db).ExecuteNonQuery();
            }
            // A landscape 80x60 and a portrait 60x80 image, so uncropped thumbnails show which
            // side was scaled to fit.
            Site.Image(Path.Combine(Folder, "g/wide.png"), 80, 60);
            Site.Image(Path.Combine(Folder, "g/tall.png"), 60, 80);
        }

        public void Dispose()
        {
            Directory.Delete(Folder, true);
        }
    }

    /// <summary>The data layer's rules that the screen rests on, and the thumbnails built from its media.</summary>
    public class DataTests : IClassFixture<Database>
    {
        private readonly Database database;

        public DataTests(Database database)
        {
            this.database = database;
        }

        [Fact]
        public void AModuleWithNoSettingHasNoViewerAndTheLastSavedOneIsKept()
        {
            // A module without a setting gets an empty viewer name; after this lookup module 71
            // reports portal 0, while 72, never looked up, reports -1.
            Assert.Equal("", DataAcess.SelectSettingViewerControl(0, 71));
            Assert.Equal(0, DataAcess.SelectPortalIDForModule(71));
            DataAcess.InsertUpdateGallerySettings(71, "SlideShow");
            // The second save for the same module replaces the first, so the viewer read back is
            // VideoGallery.
            DataAcess.InsertUpdateGallerySettings(71, "VideoGallery");
            Assert.Equal("VideoGallery", DataAcess.SelectSettingViewerControl(0, 71));
            Assert.Equal(-1, DataAcess.SelectPortalIDForModule(72));
        }

        [Fact]
        public void UploadRolesOfOneModuleLeaveAnothersAlone()
        {
            DataAcess.InsertUploadSettings(81, "Editors", "CanUpload");
            DataAcess.InsertUploadSettings(81, "O'Brien Fans", "CanEdit");
            DataAcess.InsertUploadSettings(82, "Editors", "CanDelete");
            DataAcess.DeleteUploadSettings(82);
            // The role list is passed as quoted names; O'Brien Fans, with its own apostrophe, is
            // still matched, and Guests has no row.
            DataTable rows = DataAcess.SelectUploadRolePremissionsWithRoles(81, "'Editors','O'Brien Fans','Guests'").Tables[0];
            // Rows come back in the order they were inserted, with the permission in column 0 and
            // the role in roleName.
            Assert.Equal(new[] { "CanUpload Editors", "CanEdit O'Brien Fans" }, rows.Rows.Cast<DataRow>().Select(r => r[0] + " " + r["roleName"]));
            // Deleting module 82's rows left the two rows of module 81 in place.
            Assert.Equal(0, DataAcess.SelectUploadRolePremissionsWithRoles(82, "'Editors'").Tables[0].Rows.Count);
        }

        [Fact]
        public void GalleriesAreSortedByTheChosenColumnAndDirection()
        {
            Func<DataSet, string> names = data => string.Join(",", data.Tables[0].Rows.Cast<DataRow>().Select(r => r["CategoryName"]));
            // Only Nature's children come back: SortOrderIndex 1, 2, 3 gives Trees, Birds, Apes;
            // name descending gives the same; date descending gives Birds, Trees, Apes. Robins, a
            // grandchild, never appears.
            Assert.Equal("Trees,Birds,Apes", names(DataAcess.GetCatGalleriesWithSorting(1, "SortOrderIndex", "Asc")));
            Assert.Equal("Trees,Birds,Apes", names(DataAcess.GetCatGalleriesWithSorting(1, "CategoryName", "Desc")));
            Assert.Equal("Birds,Trees,Apes", names(DataAcess.GetCatGalleriesWithSorting(1, "DateModified", "Desc")));
            // A column text outside the known ones gives the SortOrderIndex order, and the
            // Categories table is still there for the lookups that follow.
            Assert.Equal("Trees,Birds,Apes", names(DataAcess.GetCatGalleriesWithSorting(1, "1; DROP TABLE Categories", "Asc")));
            // Trees (3) lies under main gallery 1 in portal 0; with 1 as the first argument the
            // answer is -1.
            Assert.Equal(1, DataAcess.SelectCategoryId(0, 3));
            Assert.Equal(-1, DataAcess.SelectCategoryId(1, 3));
        }

        [Fact]
        public void TheLastModifiedGalleriesLeaveNestedGalleriesOut()
        {
            // The viewer lookup comes first, which ties module 73 to portal 0 as seen with module
            // 71.
            DataAcess.SelectSettingViewerControl(0, 73);
            DataTable galleries = DataAcess.GetLastModifiedGalleries(73).Tables[0];
            // Only Nature's three children come back, newest first; Robins, nested under Birds, is
            // left out, and so is Nature itself.
            Assert.Equal("Birds,Trees,Apes", string.Join(",", galleries.Rows.Cast<DataRow>().Select(r => r["CategoryName"])));
        }

        [Fact]
        public void SavedBoxSettingsAreReadBack()
        {
            SocialMediaBoxController.InsertUpdateSMBSettings(new SmbSettings { ModuleID = 91, AvatarProvider = 1, ShowTwitter = true });
            // The second save for module 91 replaces the first as a whole, so ShowTwitter, set
            // only in the first, reads back false.
            SocialMediaBoxController.InsertUpdateSMBSettings(new SmbSettings { ModuleID = 91, AvatarProvider = 1, ShowTitle = true });
            SmbSettings box = SocialMediaBoxController.GetSmbSettings(0, 91);
            Assert.True(box.ShowTitle);
            Assert.False(box.ShowTwitter);
            SmbLiteSettingsDataDB.InsertUpdateSMBSettings(new SmbLiteSettings { ModuleID = 91, WrapperResizeDuration = WrapperResizeDurationValues.Slow });
            Assert.Equal(WrapperResizeDurationValues.Slow, SmbLiteSettingsDataDB.GetSmbLiteSettings(0, 91).WrapperResizeDuration);
            // Module 92 has no row, so its settings come back with the None value.
            Assert.Equal(WrapperResizeDurationValues.None, SmbLiteSettingsDataDB.GetSmbLiteSettings(0, 92).WrapperResizeDuration);
        }

        [Theory]
        [InlineData("True", "lightbox/40x40", "40x40", "40x40")]
        [InlineData("False", "lightbox/40x40", "40x30", "30x40")]
        public void ThumbnailsAreBuiltAtTheSizesTheSettingsGive(string crop, string folder, string wide, string tall)
        {
            // The portal's home directory is the database folder, where the g/ images were
            // written.
            var portal = new PortalSettings { HomeDirectoryMapPath = database.Folder };
            var settings = new SSSettings { GalleryID = "2", TGImageWidth = "40", TGImageHeight = "40", TGSmartResize = crop, DisplayNestedGalleries = "False" };
            ThumbnailsManager.CreateLightBoxThumbnails(portal, 61, settings, 1, true);
            // Thumbnails land under ImageGalleries/61, each named by its media id.
            string built = Path.Combine(database.Folder, "LanraVex/Gallery/ImageGalleries/61", folder);
            using (var one = Image.FromFile(Path.Combine(built, "1.jpg")))
            using (var two = Image.FromFile(Path.Combine(built, "2.jpg")))
            {
                Assert.Equal(wide, one.Width + "x" + one.Height);
                Assert.Equal(tall, two.Width + "x" + two.Height);
            }
            // Deleting the previous thumbnails removes the whole size folder.
            ThumbnailsManager.DeletePreviousThumbnails(database.Folder, 61, "2", portal, 1);
            Assert.False(Directory.Exists(built));
        }
    }
}
