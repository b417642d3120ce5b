/*
 * Checks, against the fixture's running server, that the home page shows the Statistic and Login
 * links to anyone and the Admin links only when an isAdmin cookie is sent, and that api/Structures
 * answers a caller with no login.
 */
using System.Net;
using Xunit;

namespace WebAppMVC.Tests;

[Collection("App")]
public class HomeTests
{
    private readonly AppFixture app;

    public HomeTests(AppFixture app)
    {
        this.app = app;
    }

    [Fact]
    public async Task HomePageLinksEveryPageAndAdminPagesOnlyForAdmins()
    {
        var client = app.Client();
        string page = await client.GetStringAsync("/");
        Assert.Contains("/Statistic/Statistic/Friedman", page);
        Assert.Contains("/Security/User/Login", page);
        Assert.DoesNotContain("/Admin/ClientStructure", page);

        var request = new HttpRequestMessage(HttpMethod.Get, "/");
        // No login happens here. The hand-set cookie alone is expected to turn on the Admin links.
        request.Headers.Add("Cookie", "isAdmin=true");
        string adminPage = await (await client.SendAsync(request)).Content.ReadAsStringAsync();
        Assert.Contains("/Admin/ClientStructure", adminPage);
        Assert.Contains("/Admin/Algorithms", adminPage);
    }

    [Fact]
    public async Task StructuresApiAnswersAnonymousCallers()
    {
        var response = await app.Client().GetAsync("/api/Structures");
        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        Assert.Contains("\"status\":\"True\"", await response.Content.ReadAsStringAsync());
    }
}
