/*
 * Exercises the admin structure and algorithm pages through a logged-in client, checking both the
 * returned HTML and the database rows read through a scoped WebDbContext. Names get a random
 * suffix, so runs and other tests in the collection do not clash. Algorithm uploads are zip
 * archives built in memory, and their extracted files are checked on disk under the fixture's
 * WorkDir in wwwroot/ExtractData/<name>. Also covers a partial API update, a case-insensitive
 * duplicate name, a non-zip upload and deleting an id that does not exist.
 */
using System.IO.Compression;
using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Text;
using Microsoft.Extensions.DependencyInjection;
using WebAppMVC.Infrastructure.Database;
using Xunit;

namespace WebAppMVC.Tests;

/// <summary>Jobs 6 and 7: the admin Structure and Algorithm pages, logged in as the seeded admin.</summary>
[Collection("App")]
public class AdminDataTests
{
    private readonly AppFixture app;

    public AdminDataTests(AppFixture app)
    {
        this.app = app;
    }

    /// <summary>
    /// Takes the first 8 of the 32 hex digits, so Unique("S") gives something like "S3f2a9c01", 9
    /// characters.
    /// </summary>
    private static string Unique(string prefix) => prefix + Guid.NewGuid().ToString("N")[..8];

    private static FormUrlEncodedContent Form(params (string Key, string Value)[] fields) =>
        new FormUrlEncodedContent(fields.Select(f => new KeyValuePair<string, string>(f.Key, f.Value)));

    /// <summary>
    /// Each call opens its own DI scope, so every read uses a new context that sees the committed
    /// state; the query must finish inside (Single, Any, Count) because the context is disposed on
    /// return.
    /// </summary>
    private T Query<T>(Func<WebDbContext, T> query)
    {
        using var scope = app.Services.CreateScope();
        return query(scope.ServiceProvider.GetRequiredService<WebDbContext>());
    }

    /// <summary>
    /// EnsureSuccessStatusCode throws on any non-2xx status, so the refusal cases below also show
    /// the app answers them with a normal page.
    /// </summary>
    private static async Task<string> Text(Task<HttpResponseMessage> request)
    {
        var response = await request;
        response.EnsureSuccessStatusCode();
        return await response.Content.ReadAsStringAsync();
    }

    /// <summary>
    /// Builds a zip with two entries of 16 lines, three numbers each, e.g. i=1 gives "1000 2000
    /// 3000" and i=4 gives "250 500 750"; the second entry sits under results/ to show nested
    /// entries still end up in the algorithm folder.
    /// </summary>
    private static byte[] ResultZip(string algorithm)
    {
        string Lines() => string.Join("\n", Enumerable.Range(1, 16).Select(i => $"{1000.0 / i} {2000.0 / i} {3000.0 / i}"));
        using var stream = new MemoryStream();
        // The archive must be disposed before ToArray, because ZipArchive finishes writing the
        // archive on dispose; reading earlier would give incomplete bytes.
        using (var zip = new ZipArchive(stream, ZipArchiveMode.Create))
        {
            foreach (var name in new[] { $"{algorithm}_F1_D5_B1.dat", $"results/{algorithm}_F2_D5_B1.dat" })
            {
                // In Create mode only one entry may be open at a time, so each writer is disposed
                // at the end of its loop pass before the next entry is created.
                using var writer = new StreamWriter(zip.CreateEntry(name).Open());
                writer.Write(Lines());
            }
        }
        return stream.ToArray();
    }

    /// <summary>
    /// Description is sent empty and the file part carries fileName, so it arrives as an uploaded
    /// file with a .zip name.
    /// </summary>
    private static MultipartFormDataContent Upload(string name, byte[] file, string fileName) => new MultipartFormDataContent
    {
        { new StringContent(name), "Name" },
        { new StringContent(""), "Description" }, // optional: left empty as a user may
        { new StringContent("1"), "AlgStructureId" },
        { new ByteArrayContent(file), "File", fileName }
    };

    [Fact]
    public async Task AdminCreatesEditsAndDeletesAStructure()
    {
        var client = await app.LoginAsync();
        string name = Unique("S");
        Assert.Contains("name=\"errorValues\"", await client.GetStringAsync("/Admin/ClientStructure/Create"));

        // Created with Runs 30 and errorValues 16; the Edit below changes all three values and the
        // tuple check confirms each was stored.
        string index = await Text(client.PostAsync("/Admin/ClientStructure/Create", Form(("Name", name), ("Runs", "30"), ("errorValues", "16"))));
        Assert.Contains("Structure Added.", index);
        Assert.Contains(name, index);
        int id = Query(db => db.Structures.Single(s => s.Name == name).Id);

        Assert.Contains(name, await client.GetStringAsync($"/Admin/ClientStructure/Edit/{id}"));
        index = await Text(client.PostAsync("/Admin/ClientStructure/Edit", Form(("Id", id.ToString()), ("Name", name + "x"), ("Runs", "51"), ("errorValues", "14"))));
        Assert.Contains("Structure Edited.", index);
        var edited = Query(db => db.Structures.Single(s => s.Id == id));
        Assert.Equal((name + "x", 51, 14), (edited.Name, edited.Runs, edited.errorValues));

        // Deleting uses a GET on the id; the returned index must no longer list the name and the
        // row must be gone.
        index = await client.GetStringAsync($"/Admin/ClientStructure/Delete/{id}");
        Assert.Contains("Structure Deleted.", index);
        Assert.DoesNotContain(name, index);
        Assert.False(Query(db => db.Structures.Any(s => s.Id == id)));
    }

    /// <summary>
    /// JsonContent.Create uses web defaults, so Name goes out as "name"; a PUT with only that field
    /// must leave Runs at 30 and errorValues at 16.
    /// </summary>
    [Fact]
    public async Task AnApiEditThatSendsOnlyANameKeepsTheOtherValues()
    {
        var client = app.Client();
        client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", (await app.ApiLoginAsync())["token"].ToString());
        string name = Unique("S");
        (await client.PostAsync("/api/Structures", JsonContent.Create(new { Name = name, Runs = 30, errorValues = 16 }))).EnsureSuccessStatusCode();
        int id = Query(db => db.Structures.Single(s => s.Name == name).Id);

        (await client.PutAsync($"/api/Structures/{id}", JsonContent.Create(new { Name = name + "x" }))).EnsureSuccessStatusCode();
        var edited = Query(db => db.Structures.Single(s => s.Id == id));
        Assert.Equal((name + "x", 30, 16), (edited.Name, edited.Runs, edited.errorValues));
    }

    [Fact]
    public async Task AdminUploadsAZipOfResultFilesAndDeletesTheAlgorithm()
    {
        var client = await app.LoginAsync();
        string name = Unique("ALG");
        string folder = Path.Combine(app.WorkDir, "wwwroot", "ExtractData", name);
        Assert.Contains("name=\"File\"", await client.GetStringAsync("/Admin/Algorithms/Create"));

        string index = await Text(client.PostAsync("/Admin/Algorithms/Create", Upload(name, ResultZip(name), name + ".zip")));
        Assert.Contains("Algorithm Added.", index);
        Assert.Contains(name, index);
        // Both entries, including the one under results/, land side by side in the folder; the
        // names are sorted before comparing.
        Assert.Equal(new[] { $"{name}_F1_D5_B1.dat", $"{name}_F2_D5_B1.dat" }, Directory.GetFiles(folder).Select(Path.GetFileName).Order());
        // The F2 file came from the nested entry and must keep all 16 lines from ResultZip.
        Assert.Equal(16, File.ReadAllLines(Path.Combine(folder, $"{name}_F2_D5_B1.dat")).Length);
        int id = Query(db => db.Algorithms.Single(a => a.Name == name).Id);

        index = await Text(client.PostAsync("/Admin/Algorithms/Delete", Form(("id", id.ToString()))));
        Assert.Contains("Product Deleted.", index);
        Assert.DoesNotContain(name, index);
        // Deletion removes both the extracted folder and the database row.
        Assert.False(Directory.Exists(folder));
        Assert.False(Query(db => db.Algorithms.Any(a => a.Id == id)));
    }

    [Fact]
    public async Task AStructureNameThatExistsIsRefused()
    {
        var client = await app.LoginAsync();
        string name = Unique("S");
        await Text(client.PostAsync("/Admin/ClientStructure/Create", Form(("Name", name), ("Runs", "30"), ("errorValues", "16"))));

        // The same name in lower case is still refused, so the check ignores case, and the count
        // over lowered names stays at 1.
        string page = await Text(client.PostAsync("/Admin/ClientStructure/Create", Form(("Name", name.ToLower()), ("Runs", "20"), ("errorValues", "14"))));
        Assert.Contains("Structure name already exists", page);
        Assert.Equal(1, Query(db => db.Structures.Count(s => s.Name.ToLower() == name.ToLower())));
    }

    [Fact]
    public async Task AFileThatIsNotAZipArchiveIsRefused()
    {
        var client = await app.LoginAsync();
        string name = Unique("ALG");

        // Plain text bytes with a .zip name must create neither a row nor an extract folder.
        string index = await Text(client.PostAsync("/Admin/Algorithms/Create", Upload(name, Encoding.UTF8.GetBytes("1 2 3\n4 5 6\n"), name + ".zip")));
        Assert.Contains("Bad Structure in file", index);
        Assert.False(Query(db => db.Algorithms.Any(a => a.Name == name)));
        Assert.False(Directory.Exists(Path.Combine(app.WorkDir, "wwwroot", "ExtractData", name)));
    }

    [Fact]
    public async Task DeletingAnIdThatDoesNotExistReportsNotFound()
    {
        var client = await app.LoginAsync();

        // 987654 is an id no test creates; the structure delete goes by GET and the algorithm
        // delete by POST, and both answer with a normal page saying Not Found.
        Assert.Contains("Not Found", await client.GetStringAsync("/Admin/ClientStructure/Delete/987654"));
        Assert.Contains("Not Found", await Text(client.PostAsync("/Admin/Algorithms/Delete", Form(("id", "987654")))));
    }
}
