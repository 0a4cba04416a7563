/*
 * Drives the running site over HTTP to check three things: pages render inside the shared master
 * layout, the Nöbet form computes pay and shows its error messages, and the view switcher toggles
 * between mobile and desktop layouts. Site is the class fixture, so one server serves every test
 * here. Each test takes fresh clients, and with them fresh cookies.
 */
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

namespace Hesaplamalar.Tests;

public class SiteTests(Site site) : IClassFixture<Site>
{
    [Fact]
    public async Task PagesAnswerWithTheirHeadingInSiteMaster()
    {
        using var client = site.NewClient();
        foreach (var (url, heading) in new[] { ("/", "Hesaplamalar"), ("/About", "Hakkında"), ("/Contact", "İletişim") })
        {
            var response = await client.GetAsync(url);
            string html = await response.Content.ReadAsStringAsync();
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            Assert.Contains($"<h2>{heading}</h2>", html);
            Assert.Contains("<a href=\"/Info/Service/Nobet\">", html);
            Assert.Contains("<footer>", html);
        }
    }

    [Fact]
    public async Task NobetGivesNetPay()
    {
        Assert.Equal("645.58850766", await Nobet("10", "65.0526"));
    }

    [Fact]
    public async Task NobetShowsItsErrorMessages()
    {
        Assert.Equal("Hatalı Veri Girdiniz", await Nobet("abc", "65.0526"));
        Assert.Equal("Size Uygun seçimi yapınız", await Nobet("10", null));
    }

    [Fact]
    public async Task ViewSwitcherSwitchesToMobileAndBack()
    {
        foreach (var (url, heading) in new[] { ("/About", "<h2>Hakkında</h2>"), ("/", "<h2>Hesaplamalar</h2>") })
        {
            // A new client per URL means the second pass starts with no view cookie from the
            // first.
            using var client = site.NewClient();
            string html = await client.GetStringAsync(url);
            html = await client.GetStringAsync(SwitchLink(html, "Mobile"));
            // The mobile layout is told apart by its viewport meta tag. The desktop one lacks it
            // but has the footer.
            Assert.Contains("name=\"viewport\"", html);
            Assert.Contains(heading, html);
            html = await client.GetStringAsync(SwitchLink(html, "Desktop"));
            Assert.DoesNotContain("viewport", html);
            Assert.Contains("<footer>", html);
            Assert.Contains(heading, html);
        }
    }

    /// <summary>
    /// Takes the href of the link whose text is the view name followed by the switch phrase,
    /// HTML-decoding it because attribute values carry entities. If no such link is found, the
    /// result is an empty string.
    /// </summary>
    static string SwitchLink(string html, string view) =>
        WebUtility.HtmlDecode(Regex.Match(html, $"<a href=\"([^\"]*)\">{view} görünüme geç").Groups[1].Value);

    // Posts the Nöbet page's own form back with the hours and the category's value, and reads the result.
    async Task<string> Nobet(string hours, string category)
    {
        using var client = site.NewClient();
        const string url = "/Info/Service/Nobet";
        string page = await client.GetStringAsync(url);
        var form = new Dictionary<string, string>
        {
            ["ctl00$MainContent$TextBox1"] = hours,
            ["ctl00$MainContent$Button1"] = "Hesapla",
        };
        // Leaving the radio list out of the post means no category is chosen, which is the case
        // the selection error message covers.
        if (category != null) form["ctl00$MainContent$RadioButtonList1"] = category;
        // The page's own view state and event validation values are copied from the fetched form,
        // so the postback carries what the page issued.
        foreach (var field in new[] { "__VIEWSTATE", "__EVENTVALIDATION" })
            form[field] = Regex.Match(page, $"id=\"{field}\" value=\"([^\"]*)\"").Groups[1].Value;
        var response = await client.PostAsync(url, new FormUrlEncodedContent(form));
        // Reads the text of the element whose id ends in Label1, up to its first tag. An empty
        // string means no match.
        return Regex.Match(await response.Content.ReadAsStringAsync(), "Label1\">([^<]*)<").Groups[1].Value;
    }
}
