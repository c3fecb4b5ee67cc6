// Stand-in for the host CMS (DotNetNuke): page addresses, the label control and the namespaces
// the module only imports (a namespace exists in an assembly only through a type in it).
using System.Linq;
using System.Web;
using System.Web.UI;
using DotNetNuke.Entities.Modules;
using DotNetNuke.Services.Localization;

namespace DotNetNuke.Common
{
    public class Globals
    {
        /// <summary>The address of a tab's page, with the control key and the "name=value"
        /// parameters in its query string.</summary>
        public static string NavigateURL(int tabID, string controlKey, params string[] additionalParameters)
        {
            string url = VirtualPathUtility.ToAbsolute("~/Default.aspx") + "?tabid=" + tabID;
            if (!string.IsNullOrEmpty(controlKey))
            {
                url += "&ctl=" + controlKey;
            }
            return additionalParameters.Where(p => !string.IsNullOrEmpty(p)).Aggregate(url, (u, p) => u + "&" + p);
        }
    }
}

namespace DotNetNuke.UI.UserControls
{
    /// <summary>A field label, the host's ~/controls/LabelControl.ascx: its text is the resource "ID.Text"
    /// of the module control it sits in.</summary>
    public class LabelControl : UserControl
    {
        protected override void Render(HtmlTextWriter writer)
        {
            PortalModuleBase module = NamingContainer as PortalModuleBase;
            writer.AddAttribute(HtmlTextWriterAttribute.Id, ClientID);
            writer.RenderBeginTag(HtmlTextWriterTag.Label);
            writer.WriteEncodedText(module == null ? ID : Localization.GetString(ID + ".Text", module.LocalResourceFile) ?? ID);
            writer.RenderEndTag();
        }
    }
}

namespace DotNetNuke.Common.Lists { internal class Imported { } }
namespace DotNetNuke.Common.Utilities { internal class Imported { } }
namespace DotNetNuke.Entities.Controllers { internal class Imported { } }
namespace DotNetNuke.Entities.Icons { internal class Imported { } }
namespace DotNetNuke.Entities.Modules.Actions { internal class Imported { } }
namespace DotNetNuke.Entities.Modules.Communications { internal class Imported { } }
namespace DotNetNuke.Entities.Portals.Internal { internal class Imported { } }
namespace DotNetNuke.Entities.Tabs { internal class Imported { } }
namespace DotNetNuke.Entities.Users.Membership { internal class Imported { } }
namespace DotNetNuke.Framework { internal class Imported { } }
namespace DotNetNuke.UI.Controls { internal class Imported { } }
namespace DotNetNuke.UI.Skins.Controls { internal class Imported { } }
namespace DotNetNuke.Web.UI.WebControls { internal class Imported { } }
