/*
 * Signs in as user 1, opens module 5's page and checks that it renders the display type chooser
 * with no form error and no raw "<dnn:" markup left.
 */
using System.Net;
using Xunit;

namespace LanraVexGallery.Tests
{
    [Collection("site")]
    public class StartTests
    {
        [Fact]
        public void TheStartedSiteServesTheModuleControlOnItsPage()
        {
            var host = new Browser(1).Get("Default.aspx?mid=5");
            Assert.Equal(HttpStatusCode.OK, host.Status);
            Assert.NotNull(host.Tag("rblDisplaySelect"));
            Assert.DoesNotContain("dnnFormError", host.Html);
            Assert.Equal("Select Display Type", host.Text("lblSelectDisplayType"));
            Assert.DoesNotContain("<dnn:", host.Html);
        }
    }
}
