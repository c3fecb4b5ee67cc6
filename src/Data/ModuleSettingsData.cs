/*
 * Stores per-module settings through the SQLite helpers of DataAcess. ModuleRow maps a settings
 * object's public properties by reflection to the columns of one row per module, and the small
 * controllers only pass it a table name and a type. Gravity layout, role and user permissions and
 * the module's cache entries are handled by single statements or a single cache sweep.
 * GetRolePermissions joins stored rows with the host's portal roles, so a role appears even before
 * anything is saved for it.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Caching;

namespace LanraVex.Data
{
    using LanraVex.Modules.LanraVexGallery;

    /// <summary>Stores a settings object of a module as one row whose columns are named after
    /// its properties (ModuleID is the key).</summary>
    internal static class ModuleRow
    {
        internal static void Save(string table, object settings)
        {
            var properties = settings.GetType().GetProperties();
            // Column and parameter lists come from the same property array, so the i-th column
            // gets @p{i}: properties ModuleID and Mode give "(ModuleID, Mode) VALUES (@p0, @p1)".
            // Every public property must be a column of the table, enums are stored as their
            // integer value, and the whole row is replaced.
            DataAcess.Execute("INSERT OR REPLACE INTO " + table + " (" + string.Join(", ", properties.Select(p => p.Name)) + ") VALUES (" +
                string.Join(", ", properties.Select((p, i) => "@p" + i)) + ")",
                properties.Select(p => p.PropertyType.IsEnum ? (int)p.GetValue(settings) : p.GetValue(settings)).ToArray());
        }

        /// <summary>The module's row, or a new object with the module id when it has none.</summary>
        internal static T Load<T>(string table, int moduleId) where T : new()
        {
            var settings = new T();
            // ModuleID is set before the query, so a module without a row still gets an object
            // that carries its id and the defaults of new T(); T must have a settable ModuleID
            // property.
            typeof(T).GetProperty("ModuleID").SetValue(settings, moduleId);
            // The columns are filled in Tables[0] even when no row matches, so the loop below runs
            // either way, and every column needs a property of the same name on T.
            DataTable rows = DataAcess.Query("SELECT * FROM " + table + " WHERE ModuleID = @p0", moduleId).Tables[0];
            foreach (DataColumn column in rows.Columns)
            {
                var property = typeof(T).GetProperty(column.ColumnName);
                // No row, or a NULL value, leaves the property at its constructed default.
                object value = rows.Rows.Count == 0 ? DBNull.Value : rows.Rows[0][column];
                if (value != DBNull.Value)
                {
                    // Stored integers become enum members through Enum.ToObject; other values go
                    // through Convert.ChangeType, which turns a stored 1 into true for a bool
                    // property.
                    property.SetValue(settings, property.PropertyType.IsEnum ? Enum.ToObject(property.PropertyType, Convert.ToInt32(value))
                        : Convert.ChangeType(value, property.PropertyType));
                }
            }
            return settings;
        }
    }
}

namespace LanraVex.Modules.LanraVexGallery
{
    using LanraVex.Data;

    public static class SocialMediaBoxController
    {
        public static SmbSettings GetSmbSettings(int portalId, int moduleId)
        {
            return ModuleRow.Load<SmbSettings>("SmbSettings", moduleId);
        }

        public static void InsertUpdateSMBSettings(SmbSettings settings)
        {
            // Writes every public property of settings, with ModuleID as the key of the row.
            ModuleRow.Save("SmbSettings", settings);
        }
    }

    public static class SmbLiteSettingsDataDB
    {
        public static SmbLiteSettings GetSmbLiteSettings(int portalId, int moduleId)
        {
            return ModuleRow.Load<SmbLiteSettings>("SmbLiteSettings", moduleId);
        }

        public static void InsertUpdateSMBSettings(SmbLiteSettings settings)
        {
            ModuleRow.Save("SmbLiteSettings", settings);
        }
    }

    public static class GravityGalleryDataDB
    {
        /// <summary>The module's gravity layout, Gallery when it has none.</summary>
        public static int SelectGravityMode(int moduleId)
        {
            object mode = DataAcess.Scalar("SELECT GravityMode FROM GravitySettings WHERE ModuleId = @p0", moduleId);
            // No row gives the Gallery layout; a stored value is returned as its integer.
            return mode == null ? (int)GravityMode.Gallery : Convert.ToInt32(mode);
        }
    }

    public static class GravityGalleryController
    {
        public static void DeleteSettings(int moduleId)
        {
            DataAcess.Execute("DELETE FROM GravitySettings WHERE ModuleId = @p0", moduleId);
        }
    }

    public static class CacheController
    {
        /// <summary>Drops the cache entries of the portal's galleries (keys "LanraVexGallery_{portalId}_...").</summary>
        public static void ClearGalleryCacheByPortal(int portalId)
        {
            // The trailing underscore keeps portal 3 from matching portal 31's keys:
            // "LanraVexGallery_3_" is not a prefix of "LanraVexGallery_31_x".
            string prefix = "LanraVexGallery_" + portalId + "_";
            Cache cache = HttpRuntime.Cache;
            // Matching keys are copied to a list first, so no entry is removed while the cache is
            // being enumerated.
            foreach (var key in cache.Cast<System.Collections.DictionaryEntry>().Select(e => (string)e.Key).Where(k => k.StartsWith(prefix)).ToList())
            {
                cache.Remove(key);
            }
        }
    }
}

namespace LanraVexskins
{
    using System.Data;
    using System.Linq;
    using DotNetNuke.Security.Roles;
    using LanraVex.Modules.LanraVexGallery;

    /// <summary>The social media box permissions of roles and users on a module.</summary>
    public static class PermissionsDB
    {
        private const string Columns = "ModuleId, CanView, CanComment, CanLike, ShareOnJournal, AddToShowcase, RemoveFromShowcase, EnableMediaInEmail, ExtraPermission, Extra1, Extra2";

        public static void InsertUpdateRolesPermisionSettings(int roleId, int moduleId, bool view, bool comment, bool like, bool shareOnJournal,
            bool addToShowcase, bool removeFromShowcase, bool enableMediaInEmail, bool extraPermission, bool extra1, bool extra2)
        {
            // Replaces a row that conflicts on the table's unique key rather than adding a second
            // one.
            DataAcess.Execute("INSERT OR REPLACE INTO RolePermissions (RoleId, " + Columns + ") VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11)",
                roleId, moduleId, view, comment, like, shareOnJournal, addToShowcase, removeFromShowcase, enableMediaInEmail, extraPermission, extra1, extra2);
        }

        public static void InsertUpdateUserPermissions(int userId, int moduleId, bool view, bool comment, bool like, bool shareOnJournal,
            bool addToShowcase, bool removeFromShowcase, bool enableMediaInEmail, bool extraPermission, bool extra1, bool extra2)
        {
            DataAcess.Execute("INSERT OR REPLACE INTO UserPermissions (UserId, " + Columns + ") VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11)",
                userId, moduleId, view, comment, like, shareOnJournal, addToShowcase, removeFromShowcase, enableMediaInEmail, extraPermission, extra1, extra2);
        }

        /// <summary>Each role of the module's portal with its permissions on the module (all off when none are saved).</summary>
        public static DataTable GetRolePermissions(int moduleId)
        {
            DataTable saved = DataAcess.Query("SELECT RoleId, " + Columns + " FROM RolePermissions WHERE ModuleId = @p0", moduleId).Tables[0];
            // Clone copies the saved table's columns but none of its rows.
            DataTable roles = saved.Clone();
            roles.Columns.Add("RoleName");
            // The portal roles come from the host; a module without a GallerySettings row is
            // looked up as portal -1.
            foreach (RoleInfo role in new RoleController().GetPortalRoles(DataAcess.SelectPortalIDForModule(moduleId)))
            {
                DataRow row = roles.NewRow();
                // DataTable.Select filter such as "RoleId = 5"; when nothing is saved for the role
                // it gives null.
                DataRow stored = saved.Select("RoleId = " + role.RoleID).FirstOrDefault();
                foreach (DataColumn column in saved.Columns)
                {
                    // A role with nothing saved gets 0 in every column, ModuleId included; RoleId
                    // and RoleName are filled in next.
                    row[column.ColumnName] = stored == null ? (object)0 : stored[column];
                }
                row["RoleId"] = role.RoleID;
                row["RoleName"] = role.RoleName;
                roles.Rows.Add(row);
            }
            return roles;
        }

        public static DataTable GetUserPermissions(int moduleId)
        {
            return DataAcess.Query("SELECT UserId, " + Columns + " FROM UserPermissions WHERE ModuleId = @p0 ORDER BY UserId", moduleId).Tables[0];
        }

        public static void RemoveAllUserPermisisonsByModule(int moduleId)
        {
            DataAcess.Execute("DELETE FROM UserPermissions WHERE ModuleId = @p0", moduleId);
        }
    }
}
