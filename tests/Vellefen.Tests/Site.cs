/*
 * Test support for the site. Site is an xUnit collection fixture: it starts the site through
 * run.sh with PORT and FCGI_PORT set to free ports, polls the home page until it answers, and
 * sends SIGTERM when the collection ends. Browser keeps a cookie-holding HttpClient together with
 * the URL and HTML of the last page it got. Each Post rebuilds the form from that HTML, so a
 * Browser must load a page with Get before it can post. Regex helpers pull names, options,
 * markers, days and times from the HTML the last response returned.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

namespace Vellefen.Tests;

/// <summary>Starts the site with run.sh, as the README does, on free ports, and stops it after the tests.</summary>
public sealed class Site : IDisposable
{
    /// <summary>
    /// The folder holding run.sh, found once by walking up from the test binaries, so tests must
    /// run from below it.
    /// </summary>
    public static readonly string Root = FindRoot();
    private readonly Process process;
    public Uri Address { get; }

    public Site()
    {
        var port = FreePort();
        Address = new Uri($"http://127.0.0.1:{port}/");
        var start = new ProcessStartInfo("bash", Path.Combine(Root, "run.sh"));
        start.Environment["PORT"] = port.ToString();
        start.Environment["FCGI_PORT"] = FreePort().ToString();
        process = Process.Start(start);

        using var http = new HttpClient();
        // Until the site listens, requests fail and .Result throws AggregateException; each
        // failure waits 500 ms, and after 120 failures the filter stops catching and the exception
        // fails the fixture.
        for (var tries = 0; ; tries++)
        {
            try
            {
                if (http.GetAsync(Address).Result.IsSuccessStatusCode)
                    return;
            }
            catch (AggregateException) when (tries < 120) { }
            Thread.Sleep(500);
        }
    }

    public void Dispose()
    {
        // Sends SIGTERM to the bash process that runs run.sh, then waits for it to exit.
        Process.Start("kill", $"-TERM {process.Id}").WaitForExit();
        process.WaitForExit();
    }

    private static int FreePort()
    {
        // Binding to port 0 lets the system pick a free port; the listener is then stopped so the
        // site can take that port.
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return port;
    }

    private static string FindRoot()
    {
        var dir = AppContext.BaseDirectory;
        while (!File.Exists(Path.Combine(dir, "run.sh")))
            dir = Path.GetDirectoryName(dir);
        return dir;
    }
}

/// <summary>
/// All test classes in the "site" collection share one Site, and xUnit runs them one after another
/// rather than in parallel.
/// </summary>
[CollectionDefinition("site")]
public class SiteCollection : ICollectionFixture<Site> { }

/// <summary>A browser's view of one page: it keeps the session's cookie and posts the page's form back.</summary>
public class Browser
{
    /// <summary>
    /// The prefix ASP.NET gives names of controls inside the master page's ContentPlaceHolder1.
    /// </summary>
    public const string P = "ctl00$ContentPlaceHolder1$";
    private readonly HttpClient http;
    public string Url { get; private set; }
    public string Html { get; private set; }

    public Browser(Site site)
    {
        // The cookie container carries the session cookie from one request to the next, and the
        // default handler follows redirects.
        http = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() }) { BaseAddress = site.Address };
    }

    public Browser Get(string path)
    {
        return Show(http.GetAsync(path).Result);
    }

    /// <summary>Posts the page's fields (hidden ones, text boxes, selections, checked boxes) with some changed or left out.</summary>
    public Browser Post(string path, Dictionary<string, string> changes, params string[] leftOut)
    {
        // Fields comes from the current page; changes then override or add values, and left-out
        // names are removed.
        var fields = Fields();
        foreach (var change in changes)
            fields[change.Key] = change.Value;
        foreach (var name in leftOut)
            fields.Remove(name);
        return Show(http.PostAsync(path, new FormUrlEncodedContent(fields)).Result);
    }

    public Browser Search(string category, string address)
    {
        // The start page is loaded first so that the search post carries its hidden fields along
        // with the ButtonSearch click.
        return Get("/").Post("Search.aspx", new() { [P + "DropDownCategories"] = category, [P + "TextBoxAddress"] = address, [P + "ButtonSearch"] = "Search" });
    }

    /// <summary>A post back of the search page, as one of its controls makes it.</summary>
    public Browser PostBack(string target, Dictionary<string, string> changes = null, params string[] leftOut)
    {
        // When a dictionary is given, the caller's dictionary itself gets __EVENTTARGET.
        changes ??= new();
        changes["__EVENTTARGET"] = target;
        return Post("Search.aspx", changes, leftOut);
    }

    public string[] Options => Matches(@"<option[^>]*>([^<]*)<");
    public string[] Names => Matches(@"<b>([^<]*)</b>");
    public string[] Letters => Matches(@"<span class=""marker"">(\w)</span>");
    public string[] Markers => Matches(@"mapfiles/marker(\w)\.png");
    /// <summary>
    /// Matches headers such as Monday&lt;br/&gt;06/03.
    /// </summary>
    public string[] Days => Matches(@"(\w+day<br/>\d\d/\d\d)");

    /// <summary>The available times of each row, by the name in that row.</summary>
    public string TimesOf(string name)
    {
        // Takes the text from the name's bold tag to the next </table>, where Singleline lets the
        // dot cross line ends, then joins the texts of its td_hours cells with spaces; a missing
        // name or a row with no times gives an empty string.
        var row = Regex.Match(Html, "<b>" + name + "</b>.*?</table>", RegexOptions.Singleline).Value;
        return string.Join(" ", Regex.Matches(row, @"td_hours""[^>]*>([^<]+)<").Select(m => m.Groups[1].Value));
    }

    private string[] Matches(string pattern)
    {
        return Regex.Matches(Html, pattern).Select(m => WebUtility.HtmlDecode(m.Groups[1].Value)).ToArray();
    }

    private Browser Show(HttpResponseMessage response)
    {
        // Any status but 200 fails the test, so an error page is never parsed as a result.
        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        Url = response.RequestMessage.RequestUri.AbsolutePath;
        Html = response.Content.ReadAsStringAsync().Result;
        return this;
    }

    private Dictionary<string, string> Fields()
    {
        var fields = new Dictionary<string, string>();
        foreach (Match input in Regex.Matches(Html, "<input ([^>]*)>"))
        {
            // Only double-quoted attributes are read, and their values are HTML-decoded.
            var a = Regex.Matches(input.Groups[1].Value, @"(\w+)=""([^""]*)""").ToDictionary(m => m.Groups[1].Value, m => WebUtility.HtmlDecode(m.Groups[2].Value));
            var type = a.GetValueOrDefault("type");
            // As a browser does, buttons are not posted unless clicked, and an unchecked box is
            // left out; a checked box is posted as "on".
            if (a.ContainsKey("name") && type != "submit" && type != "image" && (type != "checkbox" || a.ContainsKey("checked")))
                fields[a["name"]] = type == "checkbox" ? "on" : a.GetValueOrDefault("value", "");
        }
        // The name must be the select's first attribute; the chosen option is the one marked
        // selected, written before its value, or else the first option.
        foreach (Match select in Regex.Matches(Html, @"<select name=""([^""]*)""[^>]*>(.*?)</select>", RegexOptions.Singleline))
        {
            var chosen = Regex.Match(select.Groups[2].Value, @"<option selected=""selected"" value=""([^""]*)""");
            if (!chosen.Success)
                chosen = Regex.Match(select.Groups[2].Value, @"<option value=""([^""]*)""");
            if (chosen.Success)
                fields[WebUtility.HtmlDecode(select.Groups[1].Value)] = chosen.Groups[1].Value;
        }
        return fields;
    }
}
