using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using DotNetNuke.Entities.Portals;
using DotNetNuke.Services.Localization;

namespace LanraVex.Modules.LanraVexGallery
{
    public static class UrlHelpers
    {
        /// <summary>Sends the browser to the address and ends the request without aborting the thread.</summary>
        public static void Redirect(HttpResponse response, string url)
        {
            response.Redirect(url, false);
            HttpContext.Current.ApplicationInstance.CompleteRequest();
        }
    }

    /// <summary>Adds the module's script and stylesheet references to the page's head, each once.</summary>
    public class ResourceManager
    {
        private readonly Page page;

        public ResourceManager(Page page)
        {
            this.page = page;
        }

        public void RegisterJqueryScript(string name, string path)
        {
            Add(name, "<script type=\"text/javascript\" src=\"" + page.ResolveUrl(path) + "\"></script>");
        }

        public void RegisterScript(string path)
        {
            Add(path, "<script type=\"text/javascript\" src=\"" + page.ResolveUrl(path) + "\"></script>");
        }

        public void RegisterStyleSheet(string path)
        {
            Add(path, "<link rel=\"stylesheet\" type=\"text/css\" href=\"" + page.ResolveUrl(path) + "\" />");
        }

        private void Add(string key, string html)
        {
            var added = page.Items["LanraVexGallery.Resources"] as HashSet<string>;
            if (added == null)
            {
                page.Items["LanraVexGallery.Resources"] = added = new HashSet<string>();
            }
            if (added.Add(key))
            {
                Control head = (Control)page.Header ?? page.Form;
                head.Controls.Add(new LiteralControl(html));
            }
        }
    }
}

namespace LanraVex.Modules.LanraVexGallery.Common
{
    public static class General
    {
        /// <summary>The host's sign-in page, which sends the user back to this page.</summary>
        public static string GetLoginURL(HttpRequest request, PortalSettings portalSettings)
        {
            return VirtualPathUtility.ToAbsolute("~/Login.aspx") + "?returnurl=" + HttpUtility.UrlEncode(request.RawUrl);
        }
    }
}

namespace LanraVex.Modules.LanraVexGallery.FrameworkHelpers
{
    /// <summary>Texts of grids and lists from the control's resource file; a text without a
    /// resource stays as it is.</summary>
    public static class LocalizationHelpers
    {
        /// <summary>Each column's header text is the resource "{HeaderText}.Header".</summary>
        public static void LocalizeGridView(GridView grid, string resourceFile)
        {
            foreach (DataControlField column in grid.Columns)
            {
                column.HeaderText = Localization.GetString(column.HeaderText + ".Header", resourceFile) ?? column.HeaderText;
            }
        }

        /// <summary>Each item's text is the resource "{Text}.Text".</summary>
        public static void LocalizeCheckListBox(CheckBoxList list, string resourceFile)
        {
            foreach (ListItem item in list.Items)
            {
                item.Text = Localization.GetString(item.Text + ".Text", resourceFile) ?? item.Text;
            }
        }
    }
}
