using System.Net;
using System.Net.Sockets;
using System.Text;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.AspNetCore.TestHost;
using netDumbster.smtp;
using Newtonsoft.Json.Linq;
using Xunit;

namespace WebAppMVC.Tests;

/// <summary>
/// Runs the application from its own Program on Kestrel at a loopback port, with its own working
/// folder (SQLite file, wwwroot/ExtractData) and ApiBaseAddress pointed at itself, so the MVC pages'
/// HTTP calls reach the real API. An in-process SMTP server catches the e-mail it sends.
/// </summary>
public class AppFixture : IDisposable
{
    public const string AdminEmail = "admin@localhost";
    public const string AdminPassword = "Admin123!";

    private readonly WebApplicationFactory<Program> factory;
    public string BaseAddress { get; }
    public string WorkDir { get; }
    public SimpleSmtpServer Smtp { get; }
    public IServiceProvider Services => factory.Services;

    public AppFixture()
    {
        WorkDir = Directory.CreateTempSubdirectory("webappmvc-tests-").FullName;
        Directory.SetCurrentDirectory(WorkDir);
        Smtp = SimpleSmtpServer.Start(FreePort());
        int port = FreePort();
        BaseAddress = $"http://127.0.0.1:{port}";
        factory = new WebApplicationFactory<Program>().WithWebHostBuilder(builder =>
        {
            builder.UseSolutionRelativeContentRoot("001_WebAppMVC/src/WebAppMVC", "*.slnx");
            builder.UseSetting("ApiBaseAddress", BaseAddress + "/api");
            builder.UseSetting("ConnectionStrings:DefaultConnection", "Data Source=" + Path.Combine(WorkDir, "test.db"));
            builder.UseSetting("EmailConfiguration:SmtpServer", "127.0.0.1");
            builder.UseSetting("EmailConfiguration:Port", Smtp.Configuration.Port.ToString());
        });
        factory.UseKestrel(options => options.Listen(IPAddress.Loopback, port));
        factory.StartServer();
    }

    /// <summary>A browser-like client: keeps cookies, follows redirects unless told not to.</summary>
    public HttpClient Client(bool followRedirects = true)
    {
        var handler = new HttpClientHandler { CookieContainer = new CookieContainer(), AllowAutoRedirect = followRedirects };
        return new HttpClient(handler) { BaseAddress = new Uri(BaseAddress) };
    }

    /// <summary>Logs in through the Security/User Login page; the client then holds the token cookies.</summary>
    public async Task<HttpClient> LoginAsync(string email = AdminEmail, string password = AdminPassword)
    {
        var client = Client();
        var response = await client.PostAsync("/Security/User/Login", new FormUrlEncodedContent(new Dictionary<string, string>
        {
            ["Email"] = email,
            ["Password"] = password
        }));
        response.EnsureSuccessStatusCode();
        return client;
    }

    /// <summary>Logs in through api/Authentication/Login; returns the body that holds the token pair.</summary>
    public async Task<JToken> ApiLoginAsync(string email = AdminEmail, string password = AdminPassword)
    {
        var response = await Client().PostAsync("/api/Authentication/Login",
            new StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(new { Email = email, Password = password }), Encoding.UTF8, "application/json"));
        response.EnsureSuccessStatusCode();
        return JObject.Parse(await response.Content.ReadAsStringAsync())["body"];
    }

    private static int FreePort()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return port;
    }

    public void Dispose()
    {
        factory.Dispose();
        Smtp.Stop();
    }
}

[CollectionDefinition("App")]
public class AppCollection : ICollectionFixture<AppFixture>
{
}
