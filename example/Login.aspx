<%@ Page Language="C#" AutoEventWireup="true" %>
<%@ Import Namespace="System.Linq" %>
<%@ Import Namespace="System.Xml.Linq" %>
<script runat="server">
    // Stand-in for the host's sign-in service: pick a user of the host's data file; the choice is
    // kept in the forms-authentication cookie. Login.aspx?logout=1 signs out.
    protected void Page_Load(object sender, EventArgs e)
    {
        string returnUrl = Request.QueryString["returnurl"];
        if (Request.QueryString["logout"] != null)
        {
            FormsAuthentication.SignOut();
        }
        else if (Request.QueryString["uid"] != null)
        {
            XElement host = XElement.Load(Server.MapPath("~/App_Data/host.xml"));
            if (host.Elements("user").Any(u => (string)u.Attribute("id") == Request.QueryString["uid"]))
            {
                FormsAuthentication.SetAuthCookie(Request.QueryString["uid"], false);
                Response.Redirect(string.IsNullOrEmpty(returnUrl) || !returnUrl.StartsWith("/") ? "Default.aspx?tabid=1" : returnUrl);
            }
        }
    }
</script>
<!DOCTYPE html>
<html>
<head><title>Sign in</title></head>
<body>
  <h1>Sign in as</h1>
  <% foreach (var user in XElement.Load(Server.MapPath("~/App_Data/host.xml")).Elements("user")) { %>
    <p><a href="Login.aspx?uid=<%= user.Attribute("id").Value %>&amp;returnurl=<%= HttpUtility.UrlEncode(Request.QueryString["returnurl"] ?? "") %>"><%= user.Attribute("name").Value %></a></p>
  <% } %>
</body>
</html>
