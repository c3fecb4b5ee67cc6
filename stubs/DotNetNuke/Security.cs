// Stand-in for the host CMS (DotNetNuke): roles and permissions, answered from the host's data file.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DotNetNuke.Security.Roles;

namespace DotNetNuke.Security
{
    public class PortalSecurity
    {
        /// <summary>True for a super user, or when the user holds one of the roles in the list
        /// ("All Users" holds everybody, "Unauthenticated Users" the anonymous visitor).</summary>
        public static bool IsInRoles(string roles)
        {
            var user = HostData.CurrentUser;
            string[] wanted = HostData.Split(roles);
            if (user == null)
            {
                return wanted.Contains("All Users") || wanted.Contains("Unauthenticated Users");
            }
            if ((bool?)user.Attribute("superUser") ?? false)
            {
                return true;
            }
            return wanted.Contains("All Users") || HostData.Split((string)user.Attribute("roles")).Intersect(wanted).Any();
        }
    }
}

namespace DotNetNuke.Security.Permissions
{
    public class ModulePermissionController
    {
        public static bool HasModulePermission(Dictionary<string, string> modulePermissions, string permissionKey)
        {
            string roles;
            return modulePermissions != null && modulePermissions.TryGetValue(permissionKey, out roles) && PortalSecurity.IsInRoles(roles);
        }
    }
}

namespace DotNetNuke.Security.Roles
{
    public class RoleInfo
    {
        public int RoleID { get; set; }
        public string RoleName { get; set; }
    }

    public class RoleController
    {
        public ArrayList GetPortalRoles(int portalId)
        {
            return new ArrayList(HostData.Root.Elements("role")
                .Where(r => (int)r.Attribute("portal") == portalId)
                .Select(r => new RoleInfo { RoleID = (int)r.Attribute("id"), RoleName = (string)r.Attribute("name") })
                .ToList());
        }
    }
}

namespace DotNetNuke.Security.Membership { internal class Imported { } }
