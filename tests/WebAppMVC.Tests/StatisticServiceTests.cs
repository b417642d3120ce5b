/*
 * Unit tests that call StatisticService directly, with no server. The service is built with a null
 * logger and null as its second argument. The tests feed it hand-built AlgorithmDataset and
 * FileData objects. Each file has a huge first row and a chosen last row, so the results show
 * which row the Friedman ranking and the statistics read.
 */
using Microsoft.Extensions.Logging.Abstractions;
using WebAppMVC.Models.Viewmodels.Statistic;
using WebAppMVC.Services.Implementation;
using Xunit;

namespace WebAppMVC.Tests;

public class StatisticServiceTests
{
    private readonly StatisticService service = new StatisticService(NullLogger<StatisticService>.Instance, null);

    /// <summary>
    /// If any result were taken from the first row, its 1e9 would swamp it, so matching
    /// expectations show that only the last row is used.
    /// </summary>
    private static FileData File(string name, string testFunction, params double[] lastRow) => new FileData
    {
        FileName = name,
        TestFunction = testFunction,
        ProblemDimension = "10",
        BoundaryTreatment = "1",
        Row = new List<Rowdata> { new Rowdata { DataInRow = new List<double> { 1e9 } }, new Rowdata { DataInRow = lastRow.ToList() } }
    };

    /// <summary>
    /// Each algorithm gets an F1 and an F2 file at dimension 10 and boundary 1, each with a
    /// single-value last row.
    /// </summary>
    private static AlgorithmDataset Algorithm(string name, double meanF1, double meanF2) => new AlgorithmDataset
    {
        AlgorithmName = name,
        Files = new List<FileData> { File($"{name}_F1_D10_B1", "1", meanF1), File($"{name}_F2_D10_B1", "2", meanF2) }
    };

    [Fact]
    public void FriedmanRanksMeansOfLastRowAndGivesChiSquareAndPValue()
    {
        // A, B and C rank 1, 2 and 3 on both functions, so the sums are 2, 4 and 6. Chi-square is
        // 12 / (2 * 3 * 4) * (4 + 16 + 36) - 3 * 2 * 4 = 28 - 24 = 4. With 2 degrees of freedom, p
        // = exp(-4 / 2).
        var data = new List<AlgorithmDataset> { Algorithm("A", 1, 1), Algorithm("B", 2, 2), Algorithm("C", 3, 3) };

        var table = service.Friedman(data, new List<string> { "1", "2" }, "10", new List<string> { "A", "B", "C" });

        Assert.Equal(new[] { 2.0, 4.0, 6.0 }, table.SumValues);
        Assert.Equal(4.0, table.ChiSquare, 9);
        Assert.Equal(2, table.DegressOfFreedom);
        Assert.Equal(Math.Exp(-2), table.pValue, 9);
        Assert.Equal("Null hypothesis is not rejected", table.Result);
    }

    [Fact]
    public void FriedmanLeavesOutAlgorithmsNotAccepted()
    {
        var data = new List<AlgorithmDataset> { Algorithm("A", 1, 2), Algorithm("B", 2, 1), Algorithm("C", 3, 3) };

        // C is not in the accepted list, so only A and B are ranked. A wins F1 and B wins F2,
        // giving sums of 1 + 2 and 2 + 1.
        var table = service.Friedman(data, new List<string> { "1", "2" }, "10", new List<string> { "A", "B" });

        // Column names join the algorithm name with the boundary token, here B1.
        Assert.All(table.TestFunctions, t => Assert.Equal(new[] { "A_B1", "B_B1" }, t.Algorithm.Select(a => a.Name)));
        Assert.Equal(new[] { 3.0, 3.0 }, table.SumValues);
    }

    /// <summary>
    /// Position 0 keeps the algorithm name. Later positions drop the leading letter, so D20 becomes
    /// 20. Position 4 is past the last token and is expected to give "0".
    /// </summary>
    [Theory]
    [InlineData("IMODE_F1_D5_B1.dat", 0, "IMODE")]
    [InlineData("IMODE_F1_D5_B1.dat", 1, "1")]
    [InlineData("IMODE_F12_D20_B3.dat", 2, "20")]
    [InlineData("IMODE_F1_D5_B1.dat", 4, "0")]
    public void FileNameTokensLoseTheirLetterPrefix(string file, int position, string expected)
    {
        Assert.Equal(expected, service.GetInfoFromFileName(file, position));
    }

    [Fact]
    public void SortDataOrdersNumericColumnsByValueNotText()
    {
        // As E2 text, 10 sorts before 0.5 and 9 ("1.00E+001" < "5.00E-001" < "9.00E+000"), so the
        // expected order only holds if values are compared as numbers.
        var rows = new[] { ("a", 9.0), ("b", 10.0), ("c", 0.5) }
            .Select(r => new StatisticModel { Name = r.Item1, StatisticData = new StatisticData { Best = r.Item2.ToString("E2") } })
            .ToList();

        Assert.Equal(new[] { "c", "a", "b" }, service.SortData(rows, "best", "asc").Select(r => r.Name));
        // The column name matches whatever its case.
        Assert.Equal(new[] { "b", "a", "c" }, service.SortData(rows, "Best", "desc").Select(r => r.Name));
        // An unknown column leaves the input order unchanged.
        Assert.Equal(new[] { "a", "b", "c" }, service.SortData(rows, "unknown", "desc").Select(r => r.Name));
        // A null column returns the very same list object.
        Assert.Same(rows, service.SortData(rows, null, "asc"));
    }

    [Fact]
    public void ListFilterTreatsEmptyListsAsNoRestrictionAndKeepsMatchingAlgorithms()
    {
        var data = new List<AlgorithmDataset> { Algorithm("A", 1, 1), Algorithm("B", 2, 2) };

        // Empty lists and null both leave all four files in.
        var all = service.MapFilterDataToStructureLists(data, new List<string>(), null, new List<string>(), null);
        Assert.Equal(4, all.Sum(a => a.Files.Count));

        // B is kept, but no file has a 5 in the field the last list filters. The algorithm stays
        // listed with no files at all.
        var filtered = service.MapFilterDataToStructureLists(data, new List<string> { "B" }, new List<string> { "2" }, null, new List<string> { "5" });
        Assert.Equal("B", Assert.Single(filtered).AlgorithmName);
        Assert.Empty(filtered[0].Files);
    }

    [Fact]
    public void StatisticsComeFromTheLastRow()
    {
        // For the last row [1, 2, 3, 4], the median of an even count averages the middle pair, (2
        // + 3) / 2 = 2.5, and the mean is also 2.5. The statistics come back as strings and are
        // parsed here.
        var stats = service.MapDataToStatistic(File("A_F1_D10_B1", "1", 1, 2, 3, 4));

        Assert.Equal(1.0, double.Parse(stats.Best));
        Assert.Equal(4.0, double.Parse(stats.Worst));
        Assert.Equal(2.5, double.Parse(stats.Median));
        Assert.Equal(2.5, double.Parse(stats.Mean));
    }
}
