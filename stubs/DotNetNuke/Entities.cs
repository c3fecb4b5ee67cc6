// Stand-in for the host CMS (DotNetNuke): modules, portals, tabs and users, answered from the
// host's data file (see HostData.cs).
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Hosting;
using System.Web.UI;
using System.Xml.Linq;
using DotNetNuke.Entities.Content;
using DotNetNuke.Entities.Portals;
using DotNetNuke.Entities.Users;

namespace DotNetNuke.Entities.Content
{
    public class ContentItem
    {
        public int TabID { get; set; }
    }
}

namespace DotNetNuke.Entities.Users
{
    public class UserInfo
    {
        public int UserID { get; set; }
        public bool IsSuperUser { get; set; }
    }
}

namespace DotNetNuke.Entities.Portals
{
    public class PortalInfo
    {
        public string PortalName { get; set; }
    }

    public class PortalController
    {
        public PortalInfo GetPortal(int portalId)
        {
            XElement portal = HostData.Find("portal", portalId);
            return portal == null ? null : new PortalInfo { PortalName = (string)portal.Attribute("name") };
        }
    }

    public class PortalSettings
    {
        public ContentItem ActiveTab { get; set; }
        public string AdministratorRoleName { get; set; }
        public string HomeDirectory { get; set; }
        public string HomeDirectoryMapPath { get; set; }
    }
}

namespace DotNetNuke.Entities.Modules
{
    public class ModuleInfo
    {
        public int ModuleID { get; set; }
        public int TabID { get; set; }
        public int PortalID { get; set; }
        public string ModuleTitle { get; set; }
        /// <summary>Permission key (such as MANAGEGALLERY) to the roles that hold it.</summary>
        public Dictionary<string, string> ModulePermissions { get; set; }
    }

    public class ModuleController
    {
        public ModuleInfo GetModule(int moduleId, int tabId)
        {
            XElement module = HostData.Find("module", moduleId);
            if (module == null || (int)module.Attribute("tab") != tabId)
            {
                return null;
            }
            return ToInfo(module);
        }

        public ArrayList GetModulesByDefinition(int portalId, string definitionName)
        {
            return new ArrayList(HostData.Root.Elements("module")
                .Where(m => (int)m.Attribute("portal") == portalId && (string)m.Attribute("definition") == definitionName)
                .Select(ToInfo).ToList());
        }

        private static ModuleInfo ToInfo(XElement module)
        {
            return new ModuleInfo
            {
                ModuleID = (int)module.Attribute("id"),
                TabID = (int)module.Attribute("tab"),
                PortalID = (int)module.Attribute("portal"),
                ModuleTitle = (string)module.Attribute("title"),
                ModulePermissions = module.Elements("permission")
                    .ToDictionary(p => (string)p.Attribute("key"), p => (string)p.Attribute("roles"))
            };
        }
    }

    /// <summary>A module control: it takes its module, portal and user from the host.</summary>
    public class PortalModuleBase : UserControl
    {
        public ModuleInfo ModuleConfiguration { get; set; }
        /// <summary>
        /// Reads ModuleConfiguration with no null check, so in this stub it throws until the host
        /// sets it; DotNetNuke returns -1 when the module configuration is null.
        /// </summary>
        public int ModuleId { get { return ModuleConfiguration.ModuleID; } }
        public int TabId { get { return ModuleConfiguration.TabID; } }
        public int PortalId { get { return ModuleConfiguration.PortalID; } }

        public UserInfo UserInfo
        {
            get
            {
                XElement user = HostData.CurrentUser;
                return user == null
                    ? new UserInfo { UserID = -1 }
                    : new UserInfo { UserID = (int)user.Attribute("id"), IsSuperUser = (bool?)user.Attribute("superUser") ?? false };
            }
        }

        public int UserId { get { return UserInfo.UserID; } }

        /// <summary>
        /// Builds a new object from the host data on each read and fills only four members, whereas
        /// DotNetNuke returns the current request's portal settings with far more. A portal id
        /// missing from the data makes portal null, and the next line then throws.
        /// </summary>
        public PortalSettings PortalSettings
        {
            get
            {
                XElement portal = HostData.Find("portal", PortalId);
                string home = (string)portal.Attribute("homeDirectory");
                return new PortalSettings
                {
                    ActiveTab = new ContentItem { TabID = TabId },
                    AdministratorRoleName = (string)portal.Attribute("administratorRoleName"),
                    HomeDirectory = VirtualPathUtility.AppendTrailingSlash(HostingEnvironment.ApplicationVirtualPath) + home,
                    HomeDirectoryMapPath = HostingEnvironment.MapPath("~/" + home)
                };
            }
        }

        public string ControlPath { get { return TemplateSourceDirectory + "/"; } }

        public string LocalResourceFile
        {
            get { return ControlPath + "App_LocalResources/" + Path.GetFileName(AppRelativeVirtualPath); }
        }
    }
}
