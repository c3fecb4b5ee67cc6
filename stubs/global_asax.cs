// Stand-in for the class that ASP.NET generates from a web site's Global.asax (the host's
// application). The module only names it as the type of its ApplicationInstance.
namespace ASP
{
    public class global_asax : System.Web.HttpApplication
    {
    }
}
