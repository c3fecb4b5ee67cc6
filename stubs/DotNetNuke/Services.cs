// Stand-in for the host CMS (DotNetNuke): localization from the control's .resx file, the error
// display and the event log (a file, App_Data/EventLog.txt, of the web root).
using System;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Hosting;
using System.Web.UI;
using System.Xml.Linq;

namespace DotNetNuke.Services.Localization
{
    public class Localization
    {
        /// <summary>The value of the key in the resource file (a virtual path without ".resx");
        /// a key without a dot is looked up as key + ".Text". Null when it is not there.</summary>
        public static string GetString(string key, string resourceFileRoot)
        {
            string path = HostingEnvironment.MapPath(resourceFileRoot + ".resx");
            if (key == null || path == null || !File.Exists(path))
            {
                return null;
            }
            string name = key.Contains(".") ? key : key + ".Text";
            // Read once and kept until the file changes, as the host caches its resources.
            var values = HttpRuntime.Cache[path] as ILookup<string, string>;
            if (values == null)
            {
                values = XElement.Load(path).Elements("data").ToLookup(d => (string)d.Attribute("name"), d => (string)d.Element("value"));
                HttpRuntime.Cache.Insert(path, values, new System.Web.Caching.CacheDependency(path));
            }
            return values[name].FirstOrDefault();
        }
    }
}

namespace DotNetNuke.Services.Log.EventLog
{
    public class EventLogController
    {
        public enum EventLogType { ADMIN_ALERT }

        public void AddLog(string propertyName, string propertyValue, EventLogType logType)
        {
            File.AppendAllText(HostingEnvironment.MapPath("~/App_Data/EventLog.txt"),
                DateTime.Now.ToString("s") + " " + logType + " " + propertyName + ": " + propertyValue + Environment.NewLine);
        }
    }
}

namespace DotNetNuke.Services.Exceptions
{
    using DotNetNuke.Services.Log.EventLog;

    public class Exceptions
    {
        /// <summary>Logs the error and shows it in the module's place.</summary>
        public static void ProcessModuleLoadException(Control ctrl, Exception exc)
        {
            new EventLogController().AddLog("Module error", exc.ToString(), EventLogController.EventLogType.ADMIN_ALERT);
            ctrl.Controls.AddAt(0, new LiteralControl("<div class=\"dnnFormMessage dnnFormError\">"
                + HttpUtility.HtmlEncode("Error: " + exc.Message) + "</div>"));
        }
    }
}

namespace DotNetNuke.Services.Search { internal class Imported { } }
