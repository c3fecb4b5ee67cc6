<%@ Page Language="C#" AutoEventWireup="true" %>
<%@ Import Namespace="System.Linq" %>
<%@ Import Namespace="System.Xml.Linq" %>
<%@ Import Namespace="DotNetNuke.Entities.Modules" %>
<script runat="server">
    // The host's page (stand-in for the CMS): Default.aspx?mid=N shows module N, re-created in
    // Page_Init on every request with its module context, as the CMS does; Default.aspx?tabid=N
    // shows the tab with links to its modules.
    XElement host;

    protected void Page_Init(object sender, EventArgs e)
    {
        host = XElement.Load(Server.MapPath("~/App_Data/host.xml"));
        XElement module = host.Elements("module").FirstOrDefault(m => (string)m.Attribute("id") == Request.QueryString["mid"]);
        if (module != null)
        {
            var control = (PortalModuleBase)LoadControl("~/DesktopModules/LanraVexGallery/GallerySettings.ascx");
            control.ID = "ctr" + (string)module.Attribute("id");
            control.ModuleConfiguration = new ModuleController().GetModule((int)module.Attribute("id"), (int)module.Attribute("tab"));
            ModulePane.Controls.Add(control);
        }
    }

    protected string TabName()
    {
        XElement tab = host.Elements("tab").FirstOrDefault(t => (string)t.Attribute("id") == Request.QueryString["tabid"]);
        return tab == null ? "" : (string)tab.Attribute("name");
    }
</script>
<!DOCTYPE html>
<html>
<head runat="server"><title>Host example</title></head>
<body>
  <form id="Form" runat="server">
    <p><a href="Login.aspx">Sign in</a> | <%= User.Identity.IsAuthenticated ? "user " + User.Identity.Name : "anonymous" %></p>
    <h1><%= TabName() %></h1>
    <% foreach (var m in host.Elements("module").Where(m => (string)m.Attribute("tab") == Request.QueryString["tabid"])) { %>
      <p><a href="Default.aspx?mid=<%= m.Attribute("id").Value %>"><%= m.Attribute("title").Value %> settings</a></p>
    <% } %>
    <asp:PlaceHolder ID="ModulePane" runat="server" />
  </form>
</body>
</html>
