/*
 * Runs xUnit tests against the live site over HTTP and checks each result in the returned HTML, in
 * PostgreSQL through Scalar, or in both. Post fetches a page, copies its hidden ASP.NET fields and
 * posts it back with chosen control values. The static client keeps cookies between requests,
 * which is how Login gives later requests an admin or user session. Unique names and random
 * receipts let each test find its own rows in the shared database.
 */
using System.Net;
using System.Text.RegularExpressions;
using Npgsql;
using Xunit;

// Drives the site that start.sh serves at http://127.0.0.1:8080/.
public class SiteTests
{
    static readonly HttpClient client = new HttpClient { BaseAddress = new Uri("http://127.0.0.1:8080/") };

    // Posts the page back with the given controls' values: the master page's on WebForm1.aspx, else the page's own.
    static async Task<string> Post(string page, params string[] controls)
    {
        string html = await client.GetStringAsync(page);
        // Takes the hidden inputs whose names start with two underscores and HTML-decodes their
        // values, so the server gets back the page's state fields as a browser would send them.
        var form = Regex.Matches(html, "type=\"hidden\" name=\"(__\\w+)\" id=\"\\w+\" value=\"([^\"]*)\"")
            .Select(m => KeyValuePair.Create(m.Groups[1].Value, WebUtility.HtmlDecode(m.Groups[2].Value))).ToList();
        // Arguments are name/value pairs, and an odd count indexes past the end and throws. For
        // example, ("TextBox2","u","Button2","") on WebForm1.aspx posts ctl00$TextBox2=u and an
        // empty ctl00$Button2, whose presence marks the button as clicked.
        for (int i = 0; i < controls.Length; i += 2)
            form.Add(KeyValuePair.Create((page == "WebForm1.aspx" ? "ctl00$" : "ctl00$ContentPlaceHolder1$") + controls[i], controls[i + 1]));
        return await (await client.PostAsync(page, new FormUrlEncodedContent(form))).Content.ReadAsStringAsync();
    }

    static object Scalar(string sql)
    {
        // Opens a fresh connection for each call, and the using declaration closes it when the
        // method returns.
        using var connection = new NpgsqlConnection("Host=127.0.0.1;Database=foroshgah;Username=foroshgah;Password=foroshgah");
        connection.Open();
        return new NpgsqlCommand(sql, connection).ExecuteScalar();
    }

    /// <summary>
    /// Splices the id into the SQL; the tests read ids 0 through 3.
    /// </summary>
    static string Text(int id) => (string)Scalar("SELECT matn FROM dbo.modiriat WHERE id = " + id);

    /// <summary>
    /// Gives "t" plus the first 10 hex digits of a GUID, for example "t3f2a9c01b7".
    /// </summary>
    static string Unique() => "t" + Guid.NewGuid().ToString("N").Substring(0, 10);

    static Task<string> Login(string user, string password) => Post("WebForm1.aspx", "TextBox2", user, "TextBox3", password, "Button2", "");

    static async Task<int> Purchase()
    {
        // Gives a nine- or ten-digit number, always above the "1" that the tracking test treats as
        // unknown.
        int receipt = Random.Shared.Next(100000000, int.MaxValue);
        Assert.Contains("خرید شما ثبت شد", await Post("kharid.aspx", "DropDownList1", "خودکار",
            "TextBox3", "5", "TextBox4", receipt.ToString(), "TextBox5", "آبی", "Button2", ""));
        return receipt;
    }

    [Fact]
    public async Task MasterPageShowsTheTextsOfTheDatabase()
    {
        string html = await client.GetStringAsync("about.aspx");
        // Text 0 must appear exactly between the marquee tags with single spaces, while texts 1 to
        // 3 are trimmed before matching.
        Assert.Contains("<marquee align=center direction=up> " + Text(0) + " </marquee>", html);
        for (int id = 1; id <= 3; id++)
            Assert.Contains(Text(id).Trim(), html);
    }

    [Fact]
    public async Task OnlyTheAdminReachesVorodAndASignedUpUserLogsIn()
    {
        // A new client carries no session cookie, so it must not see the editor; the shared client
        // sees it after logging in.
        Assert.DoesNotContain("CKEditorControl1", await new HttpClient().GetStringAsync(client.BaseAddress + "vorod.aspx"));
        Assert.Contains("CKEditorControl1", await Login("admin", "ADMIN_PASSWORD"));
        string user = Unique();
        Assert.Contains("ثبت نام شما انجام شد", await Post("sabtenam.aspx", "TextBox2", user, "TextBox3", "pass1", "TextBox4", "pass1",
            "TextBox5", "علی", "TextBox7", "ali@example.com", "buttonsave", ""));
        // The stored password must not equal the typed one.
        Assert.NotEqual("pass1", Scalar($"SELECT password FROM dbo.\"user\" WHERE username = '{user}'"));
        Assert.Contains(" خوش آمدید " + user + " کاربر گرامی ", await Login(user, "pass1"));
        string wrong = await Login(user, "wrong");
        // A wrong password must show neither logged-in label.
        Assert.DoesNotContain("ctl00_labelvorod", wrong);
        Assert.DoesNotContain("ctl00_lbluser", wrong);
    }

    [Fact]
    public async Task ContactSavesASuggestion()
    {
        string subject = Unique();
        Assert.Contains("از پیشنهاد شما سپاسگزاریم", await Post("contact.aspx", "TextBox2", "علی", "TextBox3", "رضایی",
            "TextBox4", subject, "TextBox5", "ali@example.com", "TextBox6", "سلام", "Button2", ""));
        Assert.Equal("ali@example.com", Scalar($"SELECT email FROM dbo.pishnahad WHERE mozoe = '{subject}'"));
    }

    [Theory]
    [InlineData("Button2", 1L)]
    [InlineData("Button3", 0L)]
    public async Task KhabarnameSavesOrClearsTheAddress(string button, long rows)
    {
        string code = Unique();
        string html = await Post("khabarname.aspx", "TextBox2", "ایران", "TextBox3", "تهران", "TextBox4", "آزادی", "TextBox5", code, button, "");
        // Button2 must save one row and Button3 none; count(*) comes back as a bigint, hence the
        // long test data.
        Assert.Equal(rows, Scalar($"SELECT count(*) FROM dbo.khabarname WHERE codeposti = '{code}'"));
        Assert.Equal(rows == 1, html.Contains(code));
    }

    [Fact]
    public async Task AdminGridListsAPurchaseAndANonNumberIsRefused()
    {
        // Posts without choosing from the drop-down list, and expects the non-numeric receipt to
        // be refused.
        Assert.Contains("عدد لازم است", await Post("kharid.aspx", "TextBox3", "5", "TextBox4", "abc", "Button2", ""));
        int receipt = await Purchase();
        await Login("admin", "ADMIN_PASSWORD");
        // Strips all whitespace from the page so the grid row matches however its markup is laid
        // out.
        Assert.Contains($"<td>2</td><td>5</td><td>{receipt}</td><td>آبی</td>", Regex.Replace(await client.GetStringAsync("vorod.aspx"), "\\s", ""));
    }

    [Fact]
    public async Task TrackingTellsWhetherAReceiptIsOnRecord()
    {
        int receipt = await Purchase();
        Assert.Contains("خرید شما با این شماره فیش ثبت شده است", await Post("WebForm1.aspx", "TextBox4", receipt.ToString(), "Button3", ""));
        foreach (string unknown in new[] { "1", "abc" })
            Assert.Contains("خریدی با این شماره فیش ثبت نشده است", await Post("WebForm1.aspx", "TextBox4", unknown, "Button3", ""));
    }

    [Fact]
    public async Task AdminLoadsAndSavesASiteText()
    {
        string news = Text(1), changed = Unique();
        await Login("admin", "ADMIN_PASSWORD");
        // Button4 must load the stored news text, HTML-encoded, into the editor's textarea.
        Assert.Contains(WebUtility.HtmlEncode(news) + "</textarea>", await Post("vorod.aspx", "DropDownList1", "اخبار", "Button4", ""));
        // Saves a unique text and then the original, so the stored news ends as it began when both
        // saves succeed.
        foreach (string text in new[] { changed, news })
        {
            await Post("vorod.aspx", "DropDownList1", "اخبار", "CKEditorControl1", text, "Button5", "");
            Assert.Contains(text, await client.GetStringAsync("kharid.aspx"));
        }
    }
}
