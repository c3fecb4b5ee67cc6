using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Web;
using Mono.Data.Sqlite;
using Xunit;

namespace LanraVexGallery.Tests
{
    /// <summary>The site as the README's start command serves it, in a folder of its own.</summary>
    public class Site : IDisposable
    {
        public const int Port = 18080;
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "lvx-site-" + Guid.NewGuid().ToString("N"));
        private readonly Process server;

        public Site()
        {
            string root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../.."));
#if DEBUG
            const string configuration = "Debug";
#else
            const string configuration = "Release";
#endif
            var start = new ProcessStartInfo("setsid", "bash " + Path.Combine(root, "start.sh"))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            start.EnvironmentVariables["SITE_DIR"] = Folder;
            start.EnvironmentVariables["PORT"] = Port.ToString();
            start.EnvironmentVariables["FASTCGI_PORT"] = "19000";
            start.EnvironmentVariables["NO_BUILD"] = "1";
            start.EnvironmentVariables["CONFIGURATION"] = configuration;
            server = Process.Start(start);
            string line;
            while ((line = server.StandardOutput.ReadLine()) != null && !line.StartsWith("Settings screen:"))
            {
            }
            Assert.NotNull(line);
            Sql("INSERT INTO Categories (CategoryId, PortalId, ParentId, CategoryName) VALUES (1, 0, 0, 'Nature'), (2, 0, 1, 'Birds'), " +
                "(3, 0, 1, 'Trees'), (4, 0, 0, 'City'), (5, 0, 4, 'Streets')");
            Sql("INSERT INTO Media (MediaId, CategoryId, PortalId, Title, FileName, FolderPath, Description, Location) VALUES " +
                "(1, 2, 0, 'Robin', 'robin.png', 'Gallery/2/', 'A robin', 'media/1'), (2, 2, 0, 'Owl', 'owl.png', 'Gallery/2/', 'An owl', 'media/2')");
            Image(Path.Combine(Folder, "Portals/0/Gallery/2/robin.png"), 80, 60);
            Image(Path.Combine(Folder, "Portals/0/Gallery/2/owl.png"), 60, 80);
        }

        public static void Image(string path, int width, int height)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            using (var bitmap = new System.Drawing.Bitmap(width, height))
            {
                bitmap.Save(path, System.Drawing.Imaging.ImageFormat.Png);
            }
        }

        /// <summary>Module 5 as new, with the viewer given, and no saved settings.</summary>
        public void Reset(string viewer = "SlideShow")
        {
            foreach (string table in new[] { "GallerySettings", "GalleryModuleSettings", "GravitySettings", "UploadSettings", "ModuleCategories",
                "Integration", "ThumbsData", "SmbSettings", "SmbLiteSettings", "RolePermissions", "UserPermissions", "PortalSharing" })
            {
                Sql("DELETE FROM " + table);
            }
            Sql("INSERT INTO GallerySettings (ModuleId, PortalId, ViewerControl) VALUES (5, 0, @p0)", viewer);
            foreach (string file in Directory.GetFiles(Module, "5*").Concat(Directory.GetFiles(Module, "0*")).Concat(Directory.GetFiles(Module, "gallerysetting*")))
            {
                File.Delete(file);
            }
        }

        public string Module => Path.Combine(Folder, "DesktopModules/LanraVexGallery");

        public int Sql(string sql, params object[] values)
        {
            return (int)Run(sql, values, command => command.ExecuteNonQuery());
        }

        public object Scalar(string sql, params object[] values)
        {
            return Run(sql, values, command => command.ExecuteScalar());
        }

        private object Run(string sql, object[] values, Func<SqliteCommand, object> run)
        {
            using (var db = new SqliteConnection("Data Source=" + Path.Combine(Folder, "App_Data/LanraVexGallery.db")))
            {
                db.Open();
                var command = new SqliteCommand(sql, db);
                for (int i = 0; i < values.Length; i++)
                {
                    command.Parameters.AddWithValue("@p" + i, values[i]);
                }
                return run(command);
            }
        }

        public void Dispose()
        {
            Process.Start("pkill", "-TERM -s " + server.Id).WaitForExit();
            server.WaitForExit(10000);
            Directory.Delete(Folder, true);
            Directory.Delete(Folder + "-server", true);
        }
    }

    [CollectionDefinition("site")]
    public class SiteCollection : ICollectionFixture<Site>
    {
    }

    /// <summary>A browser: it keeps the sign-in cookie and posts the page's form back as it is shown.</summary>
    public class Browser
    {
        public const string Root = "http://127.0.0.1:18080/";
        private readonly HttpClient client;
        public string Html { get; private set; }
        public HttpStatusCode Status { get; private set; }
        public string Url { get; private set; }

        public Browser(int userId = 0)
        {
            client = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer(), AllowAutoRedirect = true }) { Timeout = TimeSpan.FromMinutes(3) };
            if (userId > 0)
            {
                Get("Login.aspx?uid=" + userId);
            }
        }

        /// <summary>Opens module 5 with the main gallery "Nature" chosen.</summary>
        public static Browser Chosen()
        {
            return new Browser(1).Get("Default.aspx?mid=5").Post("ddlMainCatSelect", "ddlMainCatSelect", "1");
        }

        public Browser Get(string path)
        {
            return Read(client.GetAsync(Root + path).Result);
        }

        /// <summary>Posts the form with the given changes; a control id as target raises its event.</summary>
        public Browser Post(string target = "", params string[] changes)
        {
            var form = Fields();
            form["__EVENTTARGET"] = target.Length == 0 ? "" : "ctr5$" + target;
            form["__EVENTARGUMENT"] = "";
            for (int i = 0; i < changes.Length; i += 2)
            {
                string name = changes[i].StartsWith("__") ? changes[i] : "ctr5$" + changes[i];
                if (changes[i + 1] == null) form.Remove(name); else form[name] = changes[i + 1];
            }
            string body = string.Join("&", form.Select(f => HttpUtility.UrlEncode(f.Key) + "=" + HttpUtility.UrlEncode(f.Value)));
            return Read(client.PostAsync(Url, new StringContent(body, System.Text.Encoding.UTF8, "application/x-www-form-urlencoded")).Result);
        }

        /// <summary>Clicks a display type: its radio button posts the page back, as the page's script does.</summary>
        public Browser Display(string type)
        {
            Match radio = Regex.Match(Html, "name=\"ctr5\\$rblDisplaySelect\" value=\"" + type + "\" onclick=\"[^\"]*__doPostBack\\(\\\\&#39;([^\\\\]+)");
            Assert.True(radio.Success, "the display type " + type + " does not post back");
            return Post("", "__EVENTTARGET", radio.Groups[1].Value, "rblDisplaySelect", type);
        }

        /// <summary>What a browser posts for the form as shown: inputs, checked boxes, selected options.</summary>
        public Dictionary<string, string> Fields()
        {
            var form = new Dictionary<string, string>();
            foreach (Match input in Regex.Matches(Html, "<input[^>]*>"))
            {
                string tag = input.Value, name = Attr(tag, "name"), type = Attr(tag, "type") ?? "text";
                if (name == null || tag.Contains("disabled=") || type == "submit" || type == "image") continue;
                if ((type == "checkbox" || type == "radio") && !tag.Contains("checked=")) continue;
                form[name] = Attr(tag, "value") ?? (type == "checkbox" ? "on" : "");
            }
            foreach (Match select in Regex.Matches(Html, "<select[^>]*>(.*?)</select>", RegexOptions.Singleline))
            {
                string name = Attr(select.Value.Substring(0, select.Value.IndexOf('>') + 1), "name");
                if (name == null || select.Value.Substring(0, select.Value.IndexOf('>')).Contains("disabled=")) continue;
                var options = Regex.Matches(select.Groups[1].Value, "<option[^>]*>").Cast<Match>().Select(o => o.Value).ToList();
                string chosen = options.FirstOrDefault(o => o.Contains("selected=")) ?? options.FirstOrDefault();
                if (chosen != null) form[name] = Attr(chosen, "value");
            }
            foreach (Match area in Regex.Matches(Html, "<textarea[^>]*name=\"([^\"]*)\"[^>]*>(.*?)</textarea>", RegexOptions.Singleline))
            {
                form[HttpUtility.HtmlDecode(area.Groups[1].Value)] = HttpUtility.HtmlDecode(area.Groups[2].Value.TrimStart('\n'));
            }
            return form;
        }

        /// <summary>The opening tag of the element whose id ends with the control id.</summary>
        public string Tag(string id)
        {
            Match m = Regex.Match(Html, "<[^>]*id=\"ctr5_" + id + "\"[^>]*>");
            return m.Success ? m.Value : null;
        }

        /// <summary>The text shown in the element of that control id.</summary>
        public string Text(string id)
        {
            Match m = Regex.Match(Html, "<(\\w+)[^>]*id=\"ctr5_" + id + "\"[^>]*>(.*?)</\\1>", RegexOptions.Singleline);
            return m.Success ? HttpUtility.HtmlDecode(m.Groups[2].Value) : null;
        }

        public string Value(string id)
        {
            string tag = Tag(id);
            return tag == null ? null : Attr(tag, "value");
        }

        public bool Checked(string id)
        {
            return Tag(id).Contains("checked=");
        }

        public string Selected(string id)
        {
            Match select = Regex.Match(Html, "<select[^>]*id=\"ctr5_" + id + "\"[^>]*>(.*?)</select>", RegexOptions.Singleline);
            Match option = Regex.Match(select.Groups[1].Value, "<option selected=\"selected\" value=\"([^\"]*)\"");
            return option.Success ? HttpUtility.HtmlDecode(option.Groups[1].Value) : null;
        }

        private static string Attr(string tag, string name)
        {
            Match m = Regex.Match(tag, "\\s" + name + "=\"([^\"]*)\"");
            return m.Success ? HttpUtility.HtmlDecode(m.Groups[1].Value) : null;
        }

        private Browser Read(HttpResponseMessage response)
        {
            Status = response.StatusCode;
            Url = response.RequestMessage.RequestUri.ToString();
            Html = response.Content.ReadAsStringAsync().Result;
            return this;
        }
    }
}
