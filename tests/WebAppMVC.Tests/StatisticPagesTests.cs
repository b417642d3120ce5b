/*
 * Drives the Statistic area over HTTP against the shared fixture's server. The first instance
 * writes the result files into the fixture's working folder and adds one structure row and two
 * algorithm rows to the database. Each test then fetches or posts to a page and checks the
 * decoded, whitespace-collapsed HTML for exact chart arrays, table cells and statistics. Get, Post
 * and PostJson all pass through Text, so the expected markup can be written single-spaced. Every
 * expected number is worked by hand from the last checkpoints below.
 */
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Extensions.DependencyInjection;
using WebAppMVC.Infrastructure.Database;
using WebAppMVC.Models;
using Xunit;

namespace WebAppMVC.Tests;

/// <summary>
/// The Statistic area's pages and posts, on result files of two structure-1 algorithms. Each file
/// has 16 checkpoints of 3 runs; checkpoint i holds the last checkpoint's runs times (16 - i), so
/// the average line of IMODE_F1_D5_B1 ([1, 2, 6] at the end) runs 48, 45, ..., 3.
/// </summary>
[Collection("App")]
public class StatisticPagesTests
{
    /// <summary>
    /// Keys are file names, and the part before the first underscore also names the folder in Seed.
    /// Each array is the file's last line, one value per run, written in ascending order. Its
    /// first, middle and last entries are therefore its min, median and max. The STATDE arrays are
    /// ten times the matching IMODE ones.
    /// </summary>
    private static readonly Dictionary<string, double[]> LastCheckpoint = new()
    {
        ["IMODE_F1_D5_B1"] = [1, 2, 6],
        ["IMODE_F2_D5_B1"] = [2, 4, 12],
        // IMODE's two boundary variants of dimension 10 tie, so Friedman ranks do not hang on file order.
        ["IMODE_F1_D10_B1"] = [1, 3, 5],
        ["IMODE_F1_D10_B5"] = [1, 3, 5],
        ["IMODE_F2_D10_B1"] = [2, 6, 10],
        ["IMODE_F2_D10_B5"] = [2, 6, 10],
        ["STATDE_F1_D5_B1"] = [10, 20, 60],
        ["STATDE_F2_D5_B1"] = [20, 40, 120],
        ["STATDE_F1_D10_B5"] = [10, 30, 50],
        ["STATDE_F2_D10_B5"] = [20, 60, 100],
    };
    /// <summary>
    /// xUnit builds a new instance of this class for each test, so the once-only flag is static and
    /// guarded by this lock.
    /// </summary>
    private static readonly object seedLock = new();
    private static bool seeded;

    private readonly AppFixture app;
    private readonly HttpClient client;

    public StatisticPagesTests(AppFixture app)
    {
        this.app = app;
        // A fresh cookie-keeping client for each test, so nothing carries over from one test's
        // requests to the next.
        client = app.Client();
        lock (seedLock)
        {
            if (!seeded)
                Seed();
            seeded = true;
        }
    }

    private void Seed()
    {
        foreach (var (name, last) in LastCheckpoint)
        {
            // For example, IMODE_F1_D5_B1 goes to wwwroot/ExtractData/IMODE/IMODE_F1_D5_B1.dat.
            string folder = Path.Combine(app.WorkDir, "wwwroot", "ExtractData", name.Split('_')[0]);
            Directory.CreateDirectory(folder);
            var lines = Enumerable.Range(0, 16).Select(i => string.Join(" ", last.Select(v => v * (16 - i))));
            File.WriteAllLines(Path.Combine(folder, name + ".dat"), lines);
        }
        using var scope = app.Services.CreateScope();
        var db = scope.ServiceProvider.GetRequiredService<WebDbContext>();
        // The Find and Any checks stop Seed from adding a second copy of rows already in the
        // database. Runs = 3 and errorValues = 16 agree with the 3 values and 16 lines written
        // above.
        if (db.Structures.Find(1) == null)
            db.Structures.Add(new Structure { Id = 1, Name = "CEC 2020", Runs = 3, errorValues = 16 });
        foreach (var name in new[] { "IMODE", "STATDE" })
            if (!db.Algorithms.Any(a => a.Name == name))
                db.Algorithms.Add(new Algorithms { Name = name, AlgStructureId = 1, FileSrc = name + ".zip" });
        db.SaveChanges();
    }

    /// <summary>The page's HTML decoded, with each run of white space made one space.</summary>
    private static string Text(string html) => Regex.Replace(WebUtility.HtmlDecode(html), @"\s+", " ");

    /// <summary>
    /// Each page is fetched through the Statistic area's Statistic controller and returned as Text.
    /// </summary>
    private async Task<string> Get(string action) => Text(await client.GetStringAsync("/Statistic/Statistic/" + action));

    private async Task<string> Post(string action, params (string Key, string Value)[] form)
    {
        var response = await client.PostAsync("/Statistic/Statistic/" + action,
            new FormUrlEncodedContent(form.Select(f => new KeyValuePair<string, string>(f.Key, f.Value))));
        // Post checks for 200 even in the error test at the end, where each failure is expected as
        // a normal page holding an error paragraph.
        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        return Text(await response.Content.ReadAsStringAsync());
    }

    private async Task<string> PostJson(string action, string json)
    {
        var response = await client.PostAsync("/Statistic/Statistic/" + action, new StringContent(json, Encoding.UTF8, "application/json"));
        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        return Text(await response.Content.ReadAsStringAsync());
    }

    [Fact]
    public async Task ConvergencePageFiltersAndFilterDataDrawTheChosenLines()
    {
        string page = await Get("Index");
        // The average of [1, 2, 6] is 3, and it is drawn times 16, 15, 14, giving 48, 45, 42.
        Assert.Contains("\"y\":[48.0,45.0,42.0", page);
        Assert.Contains("IMODE_F1_D5_B1 average", page);
        Assert.Contains("/lib/plotly.js-dist-min/plotly.min.js", page);

        // Category 1 is the seeded structure, so its algorithms fill the filter options.
        string filters = await Post("FiltersStats", ("category", "1"));
        Assert.Contains("<option value=\"STATDE\">STATDE</option>", filters);
        Assert.Contains("id=\"boundaryTreatment\"", filters);
        // The compiled _FilterControls partial: its Apply button and its script.
        Assert.Contains("onclick=\"applyFilters()\">Apply</button>", filters);
        Assert.Contains("url: '/Statistic/Statistic/FilterData'", filters);

        // Posted the way the partial's script does, with jQuery's "[]" keys.
        string chart = await Post("FilterData", ("AlgorithmNames[]", "IMODE"), ("TestFunction", "2"), ("BoundaryTreatment", "1"),
            ("ProblemDimension", "5"), ("IncludeMin", "true"), ("IncludeMax", "true"), ("IncludeAverage", "true"),
            ("IncludeAllRun", "true"), ("ShowLogarithmicX", "false"), ("ShowLogarithmicY", "true"));
        Assert.Contains("\"y\":[96.0,90.0,84.0", chart);   // average of [2, 4, 12] times 16, 15, 14
        Assert.Contains("\"y\":[32.0,30.0,28.0", chart);   // min
        Assert.Contains("\"y\":[192.0,180.0,168.0", chart); // max
        // IncludeAllRun is expected to add one line per run, labelled by file name and run number.
        Assert.Contains("IMODE_F2_D5_B1 run 3", chart);
        // ShowLogarithmicY true should give a log y axis.
        Assert.Contains("yaxis: { title: { text: 'Error' }, type: 'log' }", chart);
    }

    [Fact]
    public async Task MultiplePageDrawsOneChartPerTestFunction()
    {
        string page = await Get("Multiple");
        Assert.Contains("<h3>F1</h3>", page);
        // 48 is IMODE_F1_D5_B1's first average point, and 96 below is IMODE_F2_D5_B1's: (2 + 4 +
        // 12) / 3 = 6, times 16.
        Assert.Contains("\"y\":[48.0,45.0", page);
        Assert.Contains("<h3>F2</h3>", page);
        Assert.Contains("\"y\":[96.0,90.0", page);

        string filters = await Post("FiltersStatsMultiple", ("category", "1"));
        Assert.Contains("numberofTest: numberOfOptions", filters); // the compiled _FilterControlsMultiple

        // An empty TestFunction together with numberofTest 2 asks for one chart per test function.
        string charts = await Post("FilterData", ("AlgorithmNames[]", "STATDE"), ("TestFunction", ""), ("BoundaryTreatment", "1"),
            ("ProblemDimension", "5"), ("numberofTest", "2"), ("IncludeAverage", "true"));
        // The STATDE D5 averages are (10 + 20 + 60) / 3 = 30 and 60, times 16, giving 480 and 960.
        Assert.Contains("\"y\":[480.0,450.0", charts);
        Assert.Contains("\"y\":[960.0,900.0", charts);
        Assert.Contains("convergenceChart1", charts);
    }

    [Fact]
    public async Task StatisticTableFiltersSortsAndPages()
    {
        string page = await Get("Statistic");
        Assert.Contains("<option value=\"STATDE\" selected=\"selected\">STATDE</option>", page);
        // The default table sorts by mean ascending from page 1.
        Assert.Contains("statisticPage('mean', 'asc', 1)", page);

        // Dimension 5, mean descending (60, 30, 6, 3), three a page: page 2 holds IMODE_F1_D5_B1 alone.
        string table = await Post("FilterStatistic2", ("column", "mean"), ("direction", "desc"), ("page", "2"), ("pageSize", "3"),
            ("algorithmNames", "IMODE"), ("algorithmNames", "STATDE"), ("problemDimension", "5"));
        // This row shows the last line [1, 2, 6]: best 1, worst 6, median 2 and mean 3. The last
        // cell equals the sample standard deviation: deviations -2, -1, 3 square to 14, 14 / 2 =
        // 7, and the square root of 7 is about 2.646.
        Assert.Contains("<tbody> <tr> <td>IMODE_F1_D5_B1</td> <td>1.00E+000</td> <td>6.00E+000</td> <td>2.00E+000</td> <td>3.00E+000</td> <td>2.65E+000</td> </tr> </tbody>", table);
        // The hidden field carries the dimension filter along to the next page request.
        Assert.Contains("<input type=\"hidden\" name=\"problemDimension\" value=\"5\" />", table);
        Assert.Contains("statisticPage('mean', 'asc', 1)", table); // the sorted column turns to ascending
        Assert.Contains("<strong>2</strong>", table);
        // Four D5 files at three a page give 2 pages.
        Assert.Contains("of 2 (4 result files)", table);
    }

    [Fact]
    public async Task MedianTableShowsTheLastCheckpointsMedianPerTestFunction()
    {
        string filters = await Post("FiltersStatsWithoutTestFucntion", ("category", "1"));
        Assert.Contains("<option value=\"10\">10</option>", filters);
        Assert.Contains("showMedianTable()", filters);

        // The dimension 10 last lines have medians of 3 for IMODE F1, 6 for IMODE F2, 30 for
        // STATDE F1 and 60 for STATDE F2.
        string table = await Post("MedianTable", ("category", "1"), ("problemDimension", "10"));
        // Headers join the algorithm name and the boundary token.
        Assert.Contains("<th>STATDE_B5</th>", table);
        Assert.Contains("<td>3.00E+001</td>", table);
        Assert.Contains("<td>6.00E+001</td>", table);
        Assert.Contains("<td>6.00E+000</td>", table);
    }

    [Fact]
    public async Task FriedmanPageAndTableRankTheMeans()
    {
        // IMODE alone: its two tied boundary variants give chi-square 0.
        string page = await Get("Friedman");
        Assert.Contains("Chi-square: <strong>0</strong>", page);
        // The two IMODE boundary variants give 2 - 1 = 1 degree of freedom.
        Assert.Contains("Degrees of freedom: <strong>1</strong>", page);

        // Rank sums 3, 3, 6 over two test functions: 12/24 * 54 - 24 = 3, p = exp(-1.5).
        string table = await Post("FriedmanTable", ("category", "1"), ("problemDimension", "10"),
            ("filteredAlgorithms", "IMODE"), ("filteredAlgorithms", "STATDE"));
        // STATDE_B5 has the largest mean on both test functions, so it takes rank 3 twice.
        Assert.Contains("<th>6</th>", table);
        Assert.Contains("Chi-square: <strong>3</strong>", table);
        // Three columns give 3 - 1 = 2 degrees of freedom.
        Assert.Contains("Degrees of freedom: <strong>2</strong>", table);
        Assert.Contains("p-value: <strong>0.22313016", table);
        // A p-value of about 0.223 is expected to leave the null hypothesis standing.
        Assert.Contains("Null hypothesis is not rejected", table);
    }

    [Fact]
    public async Task BoxplotPageAndBoxplotSendDrawTheQuartiles()
    {
        string page = await Get("BoxplotGeneral");
        // These figures match the IMODE dimension 10 last lines: [1, 3, 5] for F1 and [2, 6, 10]
        // for F2, read as lowest, middle and highest.
        Assert.Contains("\"x\":[\"F1\",\"F2\"],\"lowerfence\":[1.0,2.0]", page);
        Assert.Contains("\"median\":[3.0,6.0]", page);
        Assert.Contains("\"upperfence\":[5.0,10.0]", page);
        Assert.Contains("type: 'log'", page);

        string filters = await Post("FiltersStatsBoxplotFucntion", ("category", "1"));
        Assert.Contains("<option value=\"5\">5</option>", filters);
        Assert.Contains("showBoxplot()", filters);

        string chart = await PostJson("BoxplotSend",
            "{\"Category\":[\"1\"],\"AlgorithmName\":[\"STATDE\"],\"ProblemDimension\":\"10\",\"BoundaryTreatment\":\"5\",\"checkedLogY\":false}");
        Assert.Contains("\"median\":[30.0,60.0]", chart);
        // The F2 values are twice the F1 values, so q3 doubles as well, from 46.67 to 93.33.
        Assert.Contains("\"q3\":[46.66666666666667,93.33333333333334]", chart);
        // checkedLogY false should give a linear axis.
        Assert.Contains("type: 'linear'", chart);
    }

    [Fact]
    public async Task UnknownAlgorithmsAndFiltersMatchingNothingShowTheError()
    {
        // Each failure is expected inside a 200 page, which is why Post's status check still
        // passes.
        Assert.Contains("<p class=\"error\">Not Found</p>",
            await Post("FilterData", ("AlgorithmNames[]", "NOSUCHALG"), ("TestFunction", "1"), ("ProblemDimension", "5")));
        Assert.Contains("<p class=\"error\">Bad Request</p>",
            await Post("FilterStatistic2", ("page", "1"), ("pageSize", "15"), ("algorithmNames", "NOSUCHALG")));
        // Category 99 has no seeded structure.
        Assert.Contains("<p class=\"error\">Not Found</p>", await Post("MedianTable", ("category", "99"), ("problemDimension", "10")));
        Assert.Contains("<p class=\"error\">Not Found</p>",
            await Post("FriedmanTable", ("category", "99"), ("problemDimension", "10"), ("filteredAlgorithms", "IMODE")));
        Assert.Contains("<p class=\"error\">Algorithms not found</p>", await PostJson("BoxplotSend",
            "{\"Category\":[\"99\"],\"AlgorithmName\":[\"IMODE\"],\"ProblemDimension\":\"10\",\"BoundaryTreatment\":\"5\"}"));
        // IMODE exists here, but no seeded file has dimension 20, so the message differs from the
        // unknown-category case above.
        Assert.Contains("No result files match these filters.", await PostJson("BoxplotSend",
            "{\"Category\":[\"1\"],\"AlgorithmName\":[\"IMODE\"],\"ProblemDimension\":\"20\",\"BoundaryTreatment\":\"5\"}"));
    }
}
