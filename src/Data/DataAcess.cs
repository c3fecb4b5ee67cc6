/*
 * Reaches the module's SQLite database through three helpers, Execute for writes, Scalar for one
 * value and Query for a disconnected DataSet. Each helper opens a fresh connection from the
 * "LanraVexGallery" connection string, binds the given values as positional parameters @p0, @p1
 * and so on, and disposes everything before returning. Every public method is a single statement
 * over these helpers, so no connection or transaction is shared between calls. Galleries live in
 * the Categories table, where ParentId 0 marks a main gallery and other rows point to their parent
 * gallery.
 */
using System;
using System.Configuration;
using System.Data;
using System.Linq;
using Mono.Data.Sqlite;

namespace LanraVex.Modules.LanraVexGallery
{
    /// <summary>
    /// The module's data layer on SQLite: its gallery setting, upload roles, categories, galleries
    /// and media, portal sharing, module settings, blog integration and thumbnail records.
    /// </summary>
    public static class DataAcess
    {
        /// <summary>
        /// The eight gallery columns shared by every Categories query; GetCatGalleriesWithSorting
        /// also splits this string on ", " to get the only names it accepts as a sort column, so a
        /// column added here also becomes sortable.
        /// </summary>
        private const string GalleryColumns = "CategoryId, PortalId, ParentId, CategoryName, Description, SortOrderIndex, DateCreated, DateModified";

        internal static SqliteConnection Open()
        {
            // The indexer returns null when no "LanraVexGallery" entry is configured, so this line
            // then throws.
            string connection = ConfigurationManager.ConnectionStrings["LanraVexGallery"].ConnectionString;
            string dataDirectory = AppDomain.CurrentDomain.GetData("DataDirectory") as string ?? AppDomain.CurrentDomain.BaseDirectory;
            // The |DataDirectory| token becomes the AppDomain's DataDirectory, or the application
            // base directory when none is set, with exactly one trailing slash: "Data/" and "Data"
            // both give "Data/".
            var db = new SqliteConnection(connection.Replace("|DataDirectory|", dataDirectory.TrimEnd('/') + "/"));
            // Returned open; every caller disposes it with using, which closes it.
            db.Open();
            return db;
        }

        internal static SqliteCommand Command(SqliteConnection db, string sql, params object[] values)
        {
            var command = new SqliteCommand(sql, db);
            for (int i = 0; i < values.Length; i++)
            {
                // Value i is bound as @p{i}, so the SQL text refers to values by their position in
                // the call, and one name may appear twice, as @p1 does in the settings upsert.
                command.Parameters.AddWithValue("@p" + i, values[i]);
            }
            return command;
        }

        internal static int Execute(string sql, params object[] values)
        {
            using (var db = Open())
            using (var command = Command(db, sql, values))
            {
                // Returns the number of rows the statement changed.
                return command.ExecuteNonQuery();
            }
        }

        internal static object Scalar(string sql, params object[] values)
        {
            using (var db = Open())
            using (var command = Command(db, sql, values))
            {
                // Gives the first column of the first row, or null when no row matches; the
                // callers below turn that null into their default.
                return command.ExecuteScalar();
            }
        }

        internal static DataSet Query(string sql, params object[] values)
        {
            var data = new DataSet();
            using (var db = Open())
            using (var command = Command(db, sql, values))
            using (var adapter = new SqliteDataAdapter(command))
            {
                // Fill copies the rows into the DataSet, with the result in Tables[0], so the data
                // stays usable after the connection is closed.
                adapter.Fill(data);
            }
            return data;
        }

        public static void InsertUpdateGallerySettings(int moduleId, string viewerControl)
        {
            // Upsert keyed on ModuleId: a new module gets a row, and an existing row has only its
            // ViewerControl changed, which leaves PortalId as it was.
            Execute("INSERT INTO GallerySettings (ModuleId, ViewerControl) VALUES (@p0, @p1) " +
                    "ON CONFLICT(ModuleId) DO UPDATE SET ViewerControl = @p1", moduleId, viewerControl);
        }

        /// <summary>The module's stored viewer, "" when it has none. The first call for a module
        /// records the portal it sits in, as the host's module table would.</summary>
        public static string SelectSettingViewerControl(int portalId, int moduleId)
        {
            // Creates the row with this portal if it is missing; an existing row takes the portal
            // only while its PortalId is still -1, so a portal once set is not changed by later
            // calls.
            Execute("INSERT INTO GallerySettings (ModuleId, PortalId) VALUES (@p0, @p1) " +
                    "ON CONFLICT(ModuleId) DO UPDATE SET PortalId = @p1 WHERE PortalId = -1", moduleId, portalId);
            // Convert.ToString turns both null and DBNull into "", which gives the empty result
            // when no viewer is stored.
            return Convert.ToString(Scalar("SELECT ViewerControl FROM GallerySettings WHERE ModuleId = @p0", moduleId));
        }

        /// <summary>The portal of a module, -1 when the module is not known.</summary>
        public static int SelectPortalIDForModule(int moduleId)
        {
            object portal = Scalar("SELECT PortalId FROM GallerySettings WHERE ModuleId = @p0", moduleId);
            return portal == null ? -1 : Convert.ToInt32(portal);
        }

        public static void DeleteUploadSettings(int moduleId)
        {
            // Rewriting the role list means this delete, then one InsertUploadSettings call per
            // role, each on its own connection.
            Execute("DELETE FROM UploadSettings WHERE ModuleId = @p0", moduleId);
        }

        public static void InsertUploadSettings(int moduleId, string roleName, string permission)
        {
            Execute("INSERT INTO UploadSettings (ModuleId, RoleName, Permission) VALUES (@p0, @p1, @p2)", moduleId, roleName, permission);
        }

        /// <summary>The permissions of the module's upload roles among the listed roles, given as
        /// a list of quoted names ('A','B'): the permission first, then roleName.</summary>
        public static DataSet SelectUploadRolePremissionsWithRoles(int moduleId, string roleNames)
        {
            // Example: "'Admin', 'Editors'" becomes Admin and Editors once spaces and quotes are
            // trimmed; each name becomes its own parameter instead of being pasted into the SQL.
            object[] names = roleNames.Split(',').Select(n => n.Trim().Trim('\'')).Cast<object>().ToArray();
            // Names are numbered from @p1 because @p0 holds moduleId: two names give "@p1, @p2".
            string list = string.Join(", ", names.Select((n, i) => "@p" + (i + 1)));
            // The alias makes the result column read roleName, as the summary names it.
            return Query("SELECT Permission, RoleName AS roleName FROM UploadSettings WHERE ModuleId = @p0 AND RoleName IN (" + list + ")",
                new object[] { moduleId }.Concat(names).ToArray());
        }

        public static void DeleteModuleCategory(int moduleId)
        {
            // Clears the module's chosen galleries before new ones are inserted one by one.
            Execute("DELETE FROM ModuleCategories WHERE ModuleId = @p0", moduleId);
        }

        public static void InsertModuleCategory(int moduleId, int categoryId)
        {
            Execute("INSERT INTO ModuleCategories (ModuleId, CategoryId) VALUES (@p0, @p1)", moduleId, categoryId);
        }

        /// <summary>The portal's main galleries.</summary>
        public static DataSet GetCategories(int portalId)
        {
            // ParentId = 0 selects main galleries only; galleries with equal SortOrderIndex fall
            // back to name order.
            return Query("SELECT " + GalleryColumns + " FROM Categories WHERE PortalId = @p0 AND ParentId = 0 ORDER BY SortOrderIndex, CategoryName", portalId);
        }

        /// <summary>The galleries under a main gallery (or the nested galleries of a gallery).</summary>
        public static DataSet GetCatGalleries(int categoryId)
        {
            return Query("SELECT " + GalleryColumns + " FROM Categories WHERE ParentId = @p0 ORDER BY SortOrderIndex, CategoryName", categoryId);
        }

        /// <summary>As GetCatGalleries, ordered by the chosen column, "Asc" or "Desc".</summary>
        public static DataSet GetCatGalleriesWithSorting(int categoryId, string sortColumn, string sortType)
        {
            string[] columns = GalleryColumns.Split(new[] { ", " }, StringSplitOptions.None);
            // Only one of the eight names in GalleryColumns can reach ORDER BY; any other value,
            // null included, sorts by SortOrderIndex.
            string column = columns.Contains(sortColumn) ? sortColumn : "SortOrderIndex";
            // Any sortType other than "Desc" in any letter case, null included, gives ASC.
            string direction = string.Equals(sortType, "Desc", StringComparison.OrdinalIgnoreCase) ? "DESC" : "ASC";
            // Example: ("CategoryName", "desc") gives "ORDER BY CategoryName DESC, CategoryId";
            // CategoryId keeps rows with equal sort values in a fixed order.
            return Query("SELECT " + GalleryColumns + " FROM Categories WHERE ParentId = @p0 ORDER BY " + column + " " + direction + ", CategoryId", categoryId);
        }

        public static DataSet GetOneGallery(int galleryId)
        {
            return Query("SELECT " + GalleryColumns + " FROM Categories WHERE CategoryId = @p0", galleryId);
        }

        /// <summary>The ten galleries of the main galleries of the module's portal changed last.</summary>
        public static DataSet GetLastModifiedGalleries(int moduleId)
        {
            // Goes one level down, to the children of the portal's main galleries only. The portal
            // comes from the module's GallerySettings row; without that row the comparison is with
            // NULL and nothing is returned. Equal DateModified values put the higher CategoryId
            // first.
            return Query("SELECT " + GalleryColumns + " FROM Categories WHERE ParentId IN (SELECT CategoryId FROM Categories WHERE ParentId = 0 " +
                "AND PortalId = (SELECT PortalId FROM GallerySettings WHERE ModuleId = @p0)) ORDER BY DateModified DESC, CategoryId DESC LIMIT 10", moduleId);
        }

        /// <summary>The images and videos of a gallery, in its order.</summary>
        public static DataSet GetImagesAndFLVFromGallery(int galleryId)
        {
            // Other media types are left out; equal SortOrderIndex values fall back to MediaId
            // order, and ThumbnailsManager takes the first row in this order as a gallery's first
            // item.
            return Query("SELECT MediaId, CategoryId, PortalId, Title, MediaType, SortOrderIndex, Location, Description, FileName, FolderPath, " +
                "ThumbnailFileName, Width, Height, DateCreated, DateModified, PlayerType FROM Media WHERE CategoryId = @p0 " +
                "AND MediaType IN ('image', 'flv') ORDER BY SortOrderIndex, MediaId", galleryId);
        }

        /// <summary>The main gallery that holds a gallery of the portal, -1 when there is none.</summary>
        public static int SelectCategoryId(int portalId, int galleryId)
        {
            // For a main gallery this returns 0, its own ParentId; -1 means the gallery is not in
            // that portal.
            object parent = Scalar("SELECT ParentId FROM Categories WHERE PortalId = @p0 AND CategoryId = @p1", portalId, galleryId);
            return parent == null ? -1 : Convert.ToInt32(parent);
        }

        /// <summary>The portals whose galleries this portal may show.</summary>
        public static DataSet GetPortalSharingByPortal(int portalId)
        {
            return Query("SELECT SharedPortalId FROM PortalSharing WHERE PortalId = @p0 ORDER BY SharedPortalId", portalId);
        }

        public static GalleryModuleSettings GetGalleryModuleSettings(int moduleId)
        {
            object mode = Scalar("SELECT EnableCommunityMode FROM GalleryModuleSettings WHERE ModuleId = @p0", moduleId);
            // A missing row reads as community mode off; otherwise the stored value goes through
            // Convert.ToBoolean.
            return new GalleryModuleSettings { EnableCommunityMode = mode != null && Convert.ToBoolean(mode) };
        }

        public static void InsertUpdateGalleryModuleSettings(int moduleId, GalleryModuleSettings settings)
        {
            // INSERT OR REPLACE deletes any row that conflicts on a unique key and inserts a new
            // one, so columns not listed here take their defaults again.
            Execute("INSERT OR REPLACE INTO GalleryModuleSettings (ModuleId, EnableCommunityMode) VALUES (@p0, @p1)", moduleId, settings.EnableCommunityMode);
        }

        public static void InsertIntegration(int portalId, int moduleId, int articleId, int categoryId, string galleryName)
        {
            // A plain insert, so each call adds a row.
            Execute("INSERT INTO Integration (PortalId, ModuleId, ArticleId, CategoryId, GalleryName) VALUES (@p0, @p1, @p2, @p3, @p4)",
                portalId, moduleId, articleId, categoryId, galleryName);
        }

        public static DataSet GetIntegrations(int portalId, int moduleId)
        {
            return Query("SELECT IntegrationId, ArticleId, CategoryId, GalleryName FROM Integration WHERE PortalId = @p0 AND ModuleId = @p1 ORDER BY IntegrationId",
                portalId, moduleId);
        }

        public static void DeleteThumbsData(int moduleId)
        {
            // Removes every thumbnail record of the module; the image files on disk are not
            // touched here.
            Execute("DELETE FROM ThumbsData WHERE ModuleId = @p0", moduleId);
        }

        public static void DeleteUserThumbDataCreated(int moduleId)
        {
            // Only rows whose UserCreated is 1 are removed.
            Execute("DELETE FROM ThumbsData WHERE ModuleId = @p0 AND UserCreated = 1", moduleId);
        }
    }
}
