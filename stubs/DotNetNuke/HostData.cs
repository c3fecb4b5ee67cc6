// Stand-in for the host CMS (DotNetNuke): its data. The portals, tabs, modules, roles and users
// are read from the host's data file, App_Data/host.xml of the web root, read again when it changes.
using System;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Hosting;
using System.Xml.Linq;

namespace DotNetNuke
{
    internal static class HostData
    {
        private static XElement root;
        private static DateTime loadedAt;

        internal static XElement Root
        {
            get
            {
                string path = HostingEnvironment.MapPath("~/App_Data/host.xml");
                DateTime changed = File.GetLastWriteTimeUtc(path);
                if (root == null || changed != loadedAt)
                {
                    root = XElement.Load(path);
                    loadedAt = changed;
                }
                return root;
            }
        }

        internal static XElement Find(string kind, int id)
        {
            return Root.Elements(kind).FirstOrDefault(x => (int)x.Attribute("id") == id);
        }

        /// <summary>The signed-in user's row, or null for an anonymous visitor.</summary>
        internal static XElement CurrentUser
        {
            get
            {
                HttpContext context = HttpContext.Current;
                int id;
                if (context == null || context.User == null || !context.User.Identity.IsAuthenticated
                    || !int.TryParse(context.User.Identity.Name, out id))
                {
                    return null;
                }
                return Find("user", id);
            }
        }

        internal static string[] Split(string list)
        {
            return (list ?? "").Split(new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries).Select(s => s.Trim()).ToArray();
        }
    }
}
