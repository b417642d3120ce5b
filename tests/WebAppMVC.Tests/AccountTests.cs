/*
 * Drives the account pages and the authentication API end to end over HTTP through the shared
 * AppFixture, and asserts on page text, status codes, cookies and JSON messages. Each test makes a
 * fresh GUID address, so tests never collide on users or mail. Email confirmation is done by
 * reading the mail the fixture's SMTP server received for that address, taking the first http link
 * in it and requesting its path and query with the test client. RegisterConfirmedAsync bundles
 * register plus confirm, while Post, Form and Json build request bodies.
 */
using System.Net;
using System.Net.Http.Headers;
using System.Text;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;
using Xunit;

namespace WebAppMVC.Tests;

/// <summary>
/// xUnit runs classes of one collection one after another, not in parallel, and hands them that
/// collection's shared fixture.
/// </summary>
[Collection("App")]
public class AccountTests
{
    /// <summary>
    /// Every user these tests register gets this password, so later logins can reuse it.
    /// </summary>
    private const string Password = "User123!";
    private readonly AppFixture app;

    public AccountTests(AppFixture app)
    {
        this.app = app;
    }

    /// <summary>
    /// Registration plus a resend must yield exactly two mails; LinkInMail reads the last one, so
    /// the link followed comes from the resend.
    /// </summary>
    [Fact]
    public async Task RegisterSendsLinksThatConfirmTheEmail()
    {
        var client = app.Client();
        string email = NewEmail();
        string page = await Post(client, "/Security/User/Register", ("UserName", NameOf(email)), ("Email", email), ("Password", Password));
        Assert.Contains("We send you email", page);
        page = await Post(client, "/Security/User/ResendVerification", ("Email", email));
        Assert.Contains("New confirmation email was sent", page);

        Assert.Equal(2, MailsTo(email).Length);
        // Keeping only path and query sends the request to the test client's own base address
        // rather than the host written in the mail.
        page = await client.GetStringAsync(new Uri(LinkInMail(email)).PathAndQuery);
        Assert.Contains("Email Verified", page);
    }

    [Fact]
    public async Task LoginSetsTokenCookiesAndLogoutEndsThem()
    {
        string email = await RegisterConfirmedAsync();
        // Redirects are not followed, so the 302 and its Set-Cookie headers stay visible;
        // GetValues throws if no Set-Cookie header is present.
        var client = app.Client(followRedirects: false);
        var response = await client.PostAsync("/Security/User/Login", Form(("Email", email), ("Password", Password)));
        Assert.Equal(HttpStatusCode.Redirect, response.StatusCode);
        string cookies = string.Join(";", response.Headers.GetValues("Set-Cookie"));
        Assert.Contains("AccessToken=", cookies);
        Assert.Contains("RefreshToken=", cookies);
        Assert.DoesNotContain("isAdmin", cookies);
        string home = await client.GetStringAsync(response.Headers.Location);
        Assert.Contains("Login was succesful.", home);
        Assert.DoesNotContain("Unauthorized", home);

        // A separate client logs in as the seeded admin to show the isAdmin cookie appears only
        // for that role.
        var admin = await app.Client(followRedirects: false).PostAsync("/Security/User/Login", Form(("Email", AppFixture.AdminEmail), ("Password", AppFixture.AdminPassword)));
        Assert.Contains("isAdmin=true", string.Join(";", admin.Headers.GetValues("Set-Cookie")));

        Assert.Contains("Logout was succesful.", await client.GetStringAsync("/Security/User/Logout"));
        // After logout the account page answers with a redirect rather than the page, showing the
        // session has ended.
        Assert.Equal(HttpStatusCode.Redirect, (await client.GetAsync("/Security/User/Account")).StatusCode);
    }

    [Fact]
    public async Task AccountShowsTheUserAndEditSavesOrSendsAnEmailChangeLink()
    {
        string email = await RegisterConfirmedAsync();
        var client = await app.LoginAsync(email, Password);
        string page = await client.GetStringAsync("/Security/User/Account");
        Assert.Contains(email, page);
        Assert.Contains("UserRole", page);

        // Same email as before, so the edit saves at once and the phone appears in the details
        // list.
        page = await Post(client, "/Security/User/Edit", ("UserName", NameOf(email)), ("Email", email), ("PhoneNumber", "123456789"));
        Assert.Contains("<dd>123456789</dd>", page);

        string newEmail = NewEmail();
        // A changed email is not saved directly; a verification link is mailed to the new address
        // and must be followed before logging in with it works.
        page = await Post(client, "/Security/User/Edit", ("UserName", NameOf(email)), ("Email", newEmail), ("PhoneNumber", "123456789"));
        Assert.Contains("Email change verification was sent", page);
        page = await client.GetStringAsync(new Uri(LinkInMail(newEmail)).PathAndQuery);
        Assert.Contains("Email Verified", page);
        Assert.Contains(newEmail, await (await app.LoginAsync(newEmail, Password)).GetStringAsync("/Security/User/Account"));
    }

    [Fact]
    public async Task AdminListsUsersChangesRolesAndDeletesAUser()
    {
        string email = await RegisterConfirmedAsync();
        var admin = await app.LoginAsync();
        string page = await admin.GetStringAsync("/Admin/Account/Index");
        string id = Regex.Match(page, Regex.Escape(email) + "</td>.*?/Admin/Account/Edit/(\\d+)", RegexOptions.Singleline).Groups[1].Value;
        Assert.NotEmpty(id);

        page = await admin.GetStringAsync("/Admin/Account/Edit?Id=" + id);
        Assert.Contains(email, page);
        // Role is posted twice so the form carries both roles; the resulting row then shows an
        // empty phone cell followed by "Admin, UserRole".
        page = await Post(admin, "/Admin/Account/Edit", ("Id", id), ("UserName", NameOf(email)), ("Email", email), ("PhoneNumber", ""), ("Role", "Admin"), ("Role", "UserRole"));
        Assert.Contains("Edit Success", page);
        Assert.Matches(Regex.Escape(email) + "</td>\\s*<td></td>\\s*<td>Admin, UserRole</td>", page);

        page = await admin.GetStringAsync("/Admin/Account/DeleteUser?Id=" + id);
        Assert.Contains("Account Deleted.", page);
        Assert.DoesNotContain(email, page);
    }

    [Fact]
    public async Task LoginFailsForAWrongPasswordAndAnUnconfirmedEmail()
    {
        string email = await RegisterConfirmedAsync();
        // A wrong password and an unconfirmed email get the same page message; only the API
        // response tells them apart.
        Assert.Contains("Not valid credentials.", await Post(app.Client(), "/Security/User/Login", ("Email", email), ("Password", "Wrong123!")));

        string unconfirmed = NewEmail();
        await Post(app.Client(), "/Security/User/Register", ("UserName", NameOf(unconfirmed)), ("Email", unconfirmed), ("Password", Password));
        Assert.Contains("Not valid credentials.", await Post(app.Client(), "/Security/User/Login", ("Email", unconfirmed), ("Password", Password)));
        var api = await app.Client().PostAsync("/api/Authentication/Login", Json(new { Email = unconfirmed, Password }));
        Assert.Equal(HttpStatusCode.Unauthorized, api.StatusCode);
        Assert.Equal("Email is not confirmed.", JObject.Parse(await api.Content.ReadAsStringAsync())["message"]?.ToString());
    }

    /// <summary>
    /// Covers every refresh outcome: wrong refresh token gives 401, missing values give 400, the
    /// right pair gives 200 with a new refresh token, and after RemoveToken even the new pair gives
    /// 401.
    /// </summary>
    [Fact]
    public async Task RefreshTokenAnswersANewPairOnlyForTheRightPairUntilRemoved()
    {
        var tokens = await app.ApiLoginAsync(AppFixture.AdminEmail, AppFixture.AdminPassword);
        var client = app.Client();

        var wrong = await client.PostAsync("/api/Authentication/RefreshToken", Json(new { Token = tokens["token"].ToString(), RefreshToken = "wrong" }));
        Assert.Equal(HttpStatusCode.Unauthorized, wrong.StatusCode);
        Assert.Equal("Invalid refresh token.", JObject.Parse(await wrong.Content.ReadAsStringAsync())["message"]?.ToString());
        // The casts give the anonymous type string properties, since a bare null has no type; both
        // serialize as JSON null.
        var missing = await client.PostAsync("/api/Authentication/RefreshToken", Json(new { Token = (string)null, RefreshToken = (string)null }));
        Assert.Equal(HttpStatusCode.BadRequest, missing.StatusCode);
        Assert.Contains("required", JObject.Parse(await missing.Content.ReadAsStringAsync())["message"]?.ToString());

        var right = await client.PostAsync("/api/Authentication/RefreshToken", Json(new { Token = tokens["token"].ToString(), RefreshToken = tokens["refreshToken"].ToString() }));
        Assert.Equal(HttpStatusCode.OK, right.StatusCode);
        var pair = JObject.Parse(await right.Content.ReadAsStringAsync())["body"];
        Assert.NotEqual(tokens["refreshToken"].ToString(), pair["refreshToken"].ToString());

        // RemoveToken is called with the newly issued access token, and the refresh that follows
        // uses that same new pair.
        client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", pair["token"].ToString());
        Assert.Equal(HttpStatusCode.NoContent, (await client.DeleteAsync("/api/Authentication/RemoveToken")).StatusCode);
        var removed = await client.PostAsync("/api/Authentication/RefreshToken", Json(new { Token = pair["token"].ToString(), RefreshToken = pair["refreshToken"].ToString() }));
        Assert.Equal(HttpStatusCode.Unauthorized, removed.StatusCode);
    }

    [Fact]
    public async Task ApiAccountForbidsANonAdmin()
    {
        string email = await RegisterConfirmedAsync();
        var client = app.Client();
        // The same client is reused; only the bearer header is replaced between the non-admin
        // (403) and admin (200) calls.
        client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", (await app.ApiLoginAsync(email, Password))["token"].ToString());
        Assert.Equal(HttpStatusCode.Forbidden, (await client.GetAsync("/api/Account")).StatusCode);

        client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", (await app.ApiLoginAsync(AppFixture.AdminEmail, AppFixture.AdminPassword))["token"].ToString());
        Assert.Equal(HttpStatusCode.OK, (await client.GetAsync("/api/Account")).StatusCode);
    }

    /// <summary>
    /// Registers a new user on a fresh client, follows the mailed link and asserts it verified,
    /// then returns the address for logging in with Password.
    /// </summary>
    private async Task<string> RegisterConfirmedAsync()
    {
        var client = app.Client();
        string email = NewEmail();
        await Post(client, "/Security/User/Register", ("UserName", NameOf(email)), ("Email", email), ("Password", Password));
        Assert.Contains("Email Verified", await client.GetStringAsync(new Uri(LinkInMail(email)).PathAndQuery));
        return email;
    }

    /// <summary>
    /// Exact, case-sensitive match on any recipient, over all mail the fixture's server has
    /// received so far.
    /// </summary>
    private netDumbster.smtp.SmtpMessage[] MailsTo(string email) =>
        app.Smtp.ReceivedEmail.Where(m => m.ToAddresses.Any(a => a.Address == email)).ToArray();

    /// <summary>The link in the plain-text part of the last mail to this address.</summary>
    private string LinkInMail(string email) =>
        Regex.Match(MailsTo(email).Last().MessageParts[0].BodyData, @"http\S+").Value;

    /// <summary>
    /// Format "N" gives 32 hex digits without hyphens, so every address is unique and contains only
    /// letters, digits, @ and dots.
    /// </summary>
    private static string NewEmail() => Guid.NewGuid().ToString("N") + "@test.local";

    private static string NameOf(string email) => "u" + email.Split('@')[0];

    /// <summary>
    /// Returns the body whatever the status code, so an error page makes the following text
    /// assertion fail instead of throwing here.
    /// </summary>
    private static async Task<string> Post(HttpClient client, string url, params (string Name, string Value)[] fields)
    {
        var response = await client.PostAsync(url, Form(fields));
        return await response.Content.ReadAsStringAsync();
    }

    /// <summary>
    /// Repeated names are kept as separate pairs, which is how two Role values reach the admin
    /// edit.
    /// </summary>
    private static FormUrlEncodedContent Form(params (string Name, string Value)[] fields) =>
        new(fields.Select(f => new KeyValuePair<string, string>(f.Name, f.Value)));

    /// <summary>
    /// Newtonsoft keeps the property names as written, so the API receives Email, Password, Token
    /// and RefreshToken in PascalCase.
    /// </summary>
    private static StringContent Json(object body) =>
        new(Newtonsoft.Json.JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");
}
