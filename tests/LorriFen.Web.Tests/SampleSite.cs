using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Text.RegularExpressions;

namespace LorriFen.Web.Tests
{
    // A browser for the started sample site: GET a page, then post its form back with its hidden
    // fields (__VIEWSTATE, __EVENTVALIDATION, ...) and the values a user would send.
    public class SampleSite
    {
        private readonly HttpClient client = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() })
        {
            BaseAddress = new System.Uri(ConfigurationManager.AppSettings["SiteUrl"])
        };

        // puts one of this project's test pages into the started site
        public static void Install(string page)
        {
            File.Copy(page, Path.Combine(ConfigurationManager.AppSettings["SiteFolder"], page), true);
        }

        public string Page { get; private set; }

        public string Get(string path = "")
        {
            HttpResponseMessage response = client.GetAsync(path).Result;
            Page = response.Content.ReadAsStringAsync().Result;
            Xunit.Assert.True(response.IsSuccessStatusCode, Page);
            return Page;
        }

        public string Post(string path, params string[] namesAndValues)
        {
            Dictionary<string, string> form = Regex.Matches(Page, "<input type=\"hidden\" name=\"([^\"]+)\" id=\"[^\"]*\" value=\"([^\"]*)\"")
                .Cast<Match>().ToDictionary(m => m.Groups[1].Value, m => WebUtility.HtmlDecode(m.Groups[2].Value));
            for (int i = 0; i < namesAndValues.Length; i += 2)
                form[namesAndValues[i]] = namesAndValues[i + 1];
            string body = string.Join("&", form.Select(f => WebUtility.UrlEncode(f.Key) + "=" + WebUtility.UrlEncode(f.Value)));
            HttpResponseMessage response = client.PostAsync(path, new StringContent(body, Encoding.UTF8, "application/x-www-form-urlencoded")).Result;
            Page = response.Content.ReadAsStringAsync().Result;
            Xunit.Assert.True(response.IsSuccessStatusCode, Page);
            return Page;
        }

        // the opening tag of the element with this id
        public string Tag(string id)
        {
            Match match = Regex.Match(Page, "<[^<>]*id=\"" + id + "\"[^<>]*>");
            Xunit.Assert.True(match.Success, id + " is not on the page");
            return match.Value;
        }
    }
}
