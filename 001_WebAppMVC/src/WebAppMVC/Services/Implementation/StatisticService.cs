/*
 * Loads result files from folders of extracted data into AlgorithmDataset lists and turns them
 * into filter options, summary statistics, boxplot series, x-axis evaluation counts, median and
 * mean tables and a Friedman rank test. Each subfolder is read as one algorithm, or, for JSON
 * files, as several algorithms told apart by file name. Text files are parsed as space-separated
 * numbers and JSON files as arrays of run records. Test function, problem dimension and boundary
 * treatment come from underscore-separated parts of each file name. Data flows from
 * ProcessExtractedData, ProcessExtractedData2 or PrepareDataBasedOnCategory, through one of the
 * MapFilter methods, into Statistic, StatisticBoxplot, MedianTableData or Friedman, and every
 * statistic reads only the last row of a file's data.
 */
using Microsoft.AspNetCore.Mvc;
using MathNet.Numerics.Statistics;
using MathNet.Numerics.Distributions;
using NuGet.Protocol;
using WebAppMVC.Infrastructure.Database;
using WebAppMVC.Models;
using WebAppMVC.Models.Viewmodels.Statistic;
using WebAppMVC.Services.Abstraction;
using static System.Net.Mime.MediaTypeNames;
using Microsoft.AspNetCore.Routing.Constraints;

//statistical calculations
using MathNet.Numerics.Statistics.Mcmc;
using System.Globalization;
using Microsoft.Extensions.Primitives;
using System.Runtime.Intrinsics.X86;
using WebAppMVC.Models.Viewmodels;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace WebAppMVC.Services.Implementation
{
    /// <summary>
    /// Keeps no fields besides the injected logger and database context, so each call either reads
    /// files from disk or works only on its arguments; nothing is cached between calls.
    /// </summary>
    public class StatisticService : IStatisticService
    {
        private ILogger<StatisticService> _logger;
        private WebDbContext db;
        public StatisticService(ILogger<StatisticService> logger, WebDbContext webDbContext)
        {
            _logger = logger;
            db = webDbContext;
        }
        /// <summary>
        /// Builds 16 log-spaced x-axis points that end at a maximum evaluation count chosen by
        /// dimension: point i is fevalMax * 5^(i/5 - 3), so consecutive points grow by a factor of
        /// 5^0.2, about 1.38.
        /// </summary>
        public List<double> GenerateXDataForGraph(string problemDimension)
        {
            List<double> xData = new List<double>();
            double fevalMax = 0;
            // Dimension arrives as a string and is matched exactly; any unlisted value, including
            // null, falls to the default, which is the same maximum as "5".
            switch (problemDimension)
            {
                case "5":
                    fevalMax = 5 * Math.Pow(10, 4);
                    break;
                case "10":
                    fevalMax = 1 * Math.Pow(10, 6);
                    break;
                case "15":
                    fevalMax = 3 * Math.Pow(10, 6);
                    break;
                case "20":
                    fevalMax = 1 * Math.Pow(10, 7);
                    break;
                default:
                    fevalMax = 5 * Math.Pow(10, 4);
                    break;
            }

            // For dimension "5" (fevalMax 50000) the points run from 5^-3 * 50000 = 400 at i = 0,
            // through 2000 at i = 5 and 10000 at i = 10, to 50000 at i = 15.
            for (int i = 0; i <= 15; i++)
            {
                double muliply = Math.Pow(5, ((double)i / 5 - 3)) * fevalMax;
                xData.Add(muliply);
            }
            return xData;
        }

        /// <summary>
        /// Returns the underscore-separated part at a zero-based position of the file name, with
        /// directory and extension removed and any letter prefix in front of digits stripped;
        /// returns "0" when the name has too few parts, and that "0" later parses as an integer
        /// when filter options are ordered.
        /// </summary>
        public string GetInfoFromFileName(string fileName, int position)
        {
            string extractedWord = "";
            string newwordExtract = "";
            string name = Path.GetFileNameWithoutExtension(fileName);
            string[] splitSubStrings = name.Split('_');
            if (splitSubStrings.Length <= position)
            {
                return "0";
            }
            else
            {
                extractedWord = splitSubStrings[position];
                newwordExtract = extractedWord;
                // The lookahead removes only letters directly followed by a digit, so "F12"
                // becomes "12" and "D10" becomes "10", while a part made only of letters, such as
                // "abc", is kept whole.
                newwordExtract = System.Text.RegularExpressions.Regex.Replace(extractedWord, "[a-zA-Z]+(?=\\d)", "");
            }
            return newwordExtract;
        }


        /// <summary>
        /// Same position lookup as GetInfoFromFileName but without stripping letters, used for JSON
        /// names whose parts are already plain; for "R_A_ALG_X_7_10_2", positions 4, 5 and 6 give
        /// "7", "10" and "2".
        /// </summary>
        public string GetInfoFromFileNameJSON(string fileName, int position)
        {
            string extractedWord = "";
            string name = Path.GetFileNameWithoutExtension(fileName);
            string[] splitSubStrings = name.Split('_');
            if (splitSubStrings.Length <= position)
            {
                return "0";
            }
            else
            {
                extractedWord = splitSubStrings[position];
            }
            return extractedWord;
        }

        /// <summary>
        /// Returns new AlgorithmDataset and FileData objects holding only the files whose test
        /// function, boundary treatment and dimension equal the given strings; a null argument
        /// disables that condition, and a null algorithm list keeps every algorithm.
        /// </summary>
        public List<AlgorithmDataset> MapFilterDataToStructure(List<AlgorithmDataset> data, List<string> algorithmName, string testFunction, string boundaryTreatment, string problemDimension)
        {
            List<AlgorithmDataset> filteredData = new List<AlgorithmDataset>();

            foreach (var algorithm in data)
            {
                if (algorithmName == null || algorithmName.Contains(algorithm.AlgorithmName))
                {
                    AlgorithmDataset algorithmDataset = new AlgorithmDataset
                    {
                        AlgorithmName = algorithm.AlgorithmName,
                        Files = new List<FileData>()
                    };

                    foreach (var file in algorithm.Files)
                    {
                        if (testFunction == null || file.TestFunction == testFunction)
                        {
                            if (boundaryTreatment == null || file.BoundaryTreatment == boundaryTreatment)
                            {
                                if (problemDimension == null || file.ProblemDimension == problemDimension)
                                {
                                    var fileData = new FileData
                                    {
                                        FileName = file.FileName,
                                        Row = file.Row,
                                        TestFunction = file.TestFunction,
                                        BoundaryTreatment = file.BoundaryTreatment,
                                        ProblemDimension = file.ProblemDimension
                                    };
                                    algorithmDataset.Files.Add(fileData);
                                }
                            }
                        }
                    }

                    // A matching algorithm is added even when none of its files pass, so callers
                    // can receive datasets with an empty Files list.
                    filteredData.Add(algorithmDataset);
                }
            }

            return filteredData;
        }

        /// <summary>
        /// Multi-select version of MapFilterDataToStructure: a file passes when its value is in the
        /// corresponding list, and both a null list and an empty list disable that condition, so a
        /// request with no selections returns every algorithm and file.
        /// </summary>
        public List<AlgorithmDataset> MapFilterDataToStructureLists(List<AlgorithmDataset> data, List<string> algorithmName, List<string> testFunction, List<string> boundaryTreatment, List<string> problemDimension)
        {
            List<AlgorithmDataset> filteredData = new List<AlgorithmDataset>();

            foreach (var algorithm in data)
            {
                if (algorithmName == null || algorithmName.Count == 0 || algorithmName.Contains(algorithm.AlgorithmName))
                {
                    AlgorithmDataset algorithmDataset = new AlgorithmDataset
                    {
                        AlgorithmName = algorithm.AlgorithmName,
                        Files = new List<FileData>()
                    };

                    foreach (var file in algorithm.Files)
                    {
                        if (testFunction == null || testFunction.Count == 0 || testFunction.Contains(file.TestFunction))
                        {
                            if (boundaryTreatment == null || boundaryTreatment.Count == 0 || boundaryTreatment.Contains(file.BoundaryTreatment))
                            {
                                if (problemDimension == null || problemDimension.Count == 0 || problemDimension.Contains(file.ProblemDimension))
                                {
                                    var fileData = new FileData
                                    {
                                        FileName = file.FileName,
                                        Row = file.Row,
                                        TestFunction = file.TestFunction,
                                        BoundaryTreatment = file.BoundaryTreatment,
                                        ProblemDimension = file.ProblemDimension
                                    };
                                    algorithmDataset.Files.Add(fileData);
                                }
                            }
                        }
                    }

                    filteredData.Add(algorithmDataset);
                }
            }

            return filteredData;
        }

        /// <summary>
        /// Reads every subdirectory of the extract folder and takes the subdirectory name as the
        /// algorithm name. The sorted file list decides the format: if the first file ends in
        /// ".json" the whole folder goes to ProcessExtractedJSON, which can return several
        /// datasets; otherwise every file in it is read as a text data file.
        /// </summary>
        public List<AlgorithmDataset> ProcessExtractedData(string extractFolder)
        {
            string[] directoryPaths = Directory.GetDirectories(extractFolder);
            List<AlgorithmDataset> output = new List<AlgorithmDataset>();
            foreach (var subDirectory in directoryPaths)
            {

                var algorithmDataset = new AlgorithmDataset
                {
                    AlgorithmName = Path.GetFileName(subDirectory),
                    Files = new List<FileData>()
                };
                _logger.LogInformation(" ukladani dat v slozce {subDirectory} ", subDirectory);
                // Each subdirectory is expected to hold at least one file; an empty one makes
                // datFiles[0] throw IndexOutOfRangeException.
                string[] datFiles = Directory.GetFiles(subDirectory).Order().ToArray();
                if (Path.GetExtension(datFiles[0]) == ".json")
                {

                    List<AlgorithmDataset> jsonData = ProcessExtractedJSON(subDirectory);
                    foreach (var item in jsonData)
                    {

                        output.Add(item);
                    }

                }
                else
                {
                    // Text data files use underscore-separated names in which part 1 is the test
                    // function, part 2 the dimension and part 3 the boundary treatment, e.g.
                    // "ALG_F3_D10_B2" gives "3", "10" and "2".
                    foreach (var datFile in datFiles)
                    {
                        var fileData = new FileData
                        {
                            FileName = Path.GetFileNameWithoutExtension(datFile),
                            TestFunction = GetInfoFromFileName(datFile, 1),
                            ProblemDimension = GetInfoFromFileName(datFile, 2),
                            BoundaryTreatment = GetInfoFromFileName(datFile, 3),
                            Row = ReadDataFromDatFile(datFile)
                        };
                        algorithmDataset.Files.Add(fileData);
                    }

                    output.Add(algorithmDataset);
                }

            }
            return output;
        }

        /// <summary>
        /// Reads a text file line by line into one Rowdata per line, each holding that line's
        /// numbers in order; an empty or blank line still produces a row with an empty list.
        /// </summary>
        public List<Rowdata> ReadDataFromDatFile(string datFilePath)
        {
            List<Rowdata> rows = new List<Rowdata>();
            using (var sr = new StreamReader(datFilePath))
            {
                while (!sr.EndOfStream)
                {
                    string line = sr.ReadLine();
                    // Only space characters separate values, and runs of spaces collapse; a tab is
                    // not a separator, so tab-joined values form one token that fails to parse.
                    string[] values = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
                    List<double> convertedValues = new List<double>();
                    foreach (var value in values)
                    {
                        // Parsing uses the invariant culture with NumberStyles.Float, so "1.5e-3"
                        // and "-2.0E+05" are read whatever the server culture, while a comma
                        // decimal such as "1,5" fails.
                        if (double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out double convertedValue))
                        {
                            convertedValues.Add(convertedValue);
                        }
                        else
                        {
                            // A token that isn't a number is logged and dropped, so the row can be
                            // shorter than the line's token count instead of the read failing.
                            _logger.LogInformation($"Nepodařilo se převést hodnotu '{value}' na číslo.");
                        }
                    }
                    var row = new Rowdata
                    {
                        DataInRow = convertedValues
                    };
                    rows.Add(row);
                }
            }
            return rows;
        }

        /// <summary>
        /// Collects the distinct algorithm names, test functions, dimensions and boundary
        /// treatments found in the datasets, for use as filter options. Algorithm names and test
        /// functions are sorted as strings, so test function "10" comes before "2".
        /// </summary>
        public FiltersArgs ExtractDataToFilters(List<AlgorithmDataset> model)
        {
            List<string> algorithmNamesHelper = new List<string>();
            List<string> testFuntionsHelper = new List<string>();
            List<string> problemDimensionHelper = new List<string>();
            List<string> boundraTreatmentHelper = new List<string>();

            foreach (var algorithmDataset in model)
            {
                if (!algorithmNamesHelper.Contains(algorithmDataset.AlgorithmName))
                {
                    algorithmNamesHelper.Add(algorithmDataset.AlgorithmName);
                }
                foreach (var fileData in algorithmDataset.Files)
                {
                    // Null values are skipped for the three file properties; algorithm names have
                    // no null check.
                    if (!testFuntionsHelper.Contains(fileData.TestFunction) && fileData.TestFunction != null)
                    {
                        testFuntionsHelper.Add(fileData.TestFunction);
                    }
                    if (!problemDimensionHelper.Contains(fileData.ProblemDimension) && fileData.ProblemDimension != null)
                    {
                        problemDimensionHelper.Add(fileData.ProblemDimension);
                    }
                    if (!boundraTreatmentHelper.Contains(fileData.BoundaryTreatment) && fileData.BoundaryTreatment != null)
                    {
                        boundraTreatmentHelper.Add(fileData.BoundaryTreatment);
                    }
                }
            }

            var filterArgs = new FiltersArgs
            {
                AlgorithmNameHelper = algorithmNamesHelper.OrderBy(x => x).ToList(),
                TestFuntionsHelper = testFuntionsHelper.OrderBy(x => x).ToList(),
                ProblemDimensionHelper = problemDimensionHelper.OrderBy(x => int.Parse(x)).ToList(),
                BoundaryTreatmentHelper = boundraTreatmentHelper.OrderBy(x => int.Parse(x)).ToList()
            };

            return filterArgs;
        }

        /// <summary>
        /// Merges several FiltersArgs, one per algorithm in the callers, into one set of distinct
        /// values. Unlike ExtractDataToFilters, it also tries to sort test functions numerically,
        /// so "2" comes before "10" when all are integers.
        /// </summary>
        public FiltersArgs ExtractDatafromFilters(List<FiltersArgs> model)
        {
            List<string> algorithmNamesHelper = new List<string>();
            List<string> testFuntionsHelper = new List<string>();
            List<string> problemDimensionHelper = new List<string>();
            List<string> boundraTreatmentHelper = new List<string>();

            foreach (var argument in model)
            {
                foreach (string nameAlg in argument.AlgorithmNameHelper)
                {
                    if (!algorithmNamesHelper.Contains(nameAlg))
                    {
                        algorithmNamesHelper.Add(nameAlg);
                    }
                }
                foreach (string testFunc in argument.TestFuntionsHelper)
                {
                    if (!testFuntionsHelper.Contains(testFunc) && testFunc != null)
                    {
                        testFuntionsHelper.Add(testFunc);
                    }
                }
                foreach (string probDim in argument.ProblemDimensionHelper)
                {
                    if (!problemDimensionHelper.Contains(probDim) && probDim != null)
                    {
                        problemDimensionHelper.Add(probDim);
                    }
                }
                foreach (string boundTreat in argument.BoundaryTreatmentHelper)
                {
                    if (!boundraTreatmentHelper.Contains(boundTreat) && boundTreat != null)
                    {
                        boundraTreatmentHelper.Add(boundTreat);
                    }
                }
            }

            var filterArgs = new FiltersArgs();
            // The four assignments run in order and each ToList forces its int.Parse calls, so a
            // non-integer value stops the block at that line; properties after it keep whatever
            // the FiltersArgs constructor gave them.
            try
            {
                filterArgs.AlgorithmNameHelper = algorithmNamesHelper.OrderBy(x => x).ToList();
                filterArgs.ProblemDimensionHelper = problemDimensionHelper.OrderBy(x => int.Parse(x)).ToList();
                filterArgs.BoundaryTreatmentHelper = boundraTreatmentHelper.OrderBy(x => int.Parse(x)).ToList();
                filterArgs.TestFuntionsHelper = testFuntionsHelper.OrderBy(x => int.Parse(x)).ToList();
            }
            catch
            {
                // Test functions that aren't integers, such as "F1", land here and are sorted as
                // strings instead; this branch sets only the test-function list.
                filterArgs.TestFuntionsHelper = testFuntionsHelper.OrderBy(x => x).ToList();
            }
            return filterArgs;
        }

        /// <summary>
        /// Filters the datasets by the page's multi-select lists, then builds one StatisticModel
        /// per remaining file, named by the file name and holding the summary strings from
        /// MapDataToStatistic.
        /// </summary>
        public PaginatedStatisticViewModel Statistic(List<AlgorithmDataset> dataset, [FromBody] PageViewModel viewmodel)
        {
            List<AlgorithmDataset> dataFiltered = MapFilterDataToStructureLists(dataset, viewmodel.AlgorithmNames, viewmodel.TestFunction, viewmodel.BoundaryTreatment, viewmodel.ProblemDimension);
            // Filter options are rebuilt from the filtered data, not the full dataset, so the
            // choices offered shrink to values that still occur after the current selection.
            FiltersArgs newFiltersArgs = ExtractDataToFilters(dataFiltered);
            PaginatedStatisticViewModel paginatedStatisticViewModel = new PaginatedStatisticViewModel();

            List<StatisticModel> dataList = new List<StatisticModel>();
            foreach (var algorithmDataset in dataFiltered)
            {
                foreach (var fileData in algorithmDataset.Files)
                {
                    var statData = new StatisticModel
                    {
                        StatisticData = MapDataToStatistic(fileData),
                        Name = fileData.FileName
                    };
                    dataList.Add(statData);
                }
            }
            paginatedStatisticViewModel.Items = dataList;
            paginatedStatisticViewModel.Filters = newFiltersArgs;

            return paginatedStatisticViewModel;
        }

        /// <summary>
        /// Computes the summary strings from the last Rowdata of the given FileData only; a file
        /// with no rows makes Last throw, and a last row with no values makes Min and Max throw
        /// InvalidOperationException.
        /// </summary>
        public StatisticData MapDataToStatistic(FileData datFilePath)
        {
            StatisticData statisticModel = new StatisticData();
            Rowdata lastRowData = datFilePath.Row.Last();
            // The values are errors, so Best is the smallest value and Worst the largest. Values are formatted
            // in E2 form, for example 12345.6 becomes "1.23E+004".
            statisticModel.Best = lastRowData.DataInRow.Min().ToString("E2");
            statisticModel.Worst = lastRowData.DataInRow.Max().ToString("E2");
            // MathNet's Median averages the two middle values for an even count, so [1, 2, 3, 4]
            // gives 2.5, written "2.50E+000".
            statisticModel.Median = (lastRowData.DataInRow.Median()).ToString("E2");
            statisticModel.Mean = lastRowData.DataInRow.Average().ToString("E2");
            // MathNet's StandardDeviation is the sample form with n - 1 in the denominator; for
            // [1, 3] it gives about 1.414, written "1.41E+000".
            statisticModel.Std = lastRowData.DataInRow.StandardDeviation().ToString("E2");

            return statisticModel;
        }



        /// <summary>
        /// Builds the five boxplot values from the last row of a file, taking the quartiles from
        /// MathNet's UpperQuartile and LowerQuartile.
        /// </summary>
        private BoxplotData BoxplotStatisticCalculate(List<Rowdata> rows)
        {
            List<double> doubles = new List<double>();
            var lastRowData = rows.Last();
            var arrayDouble = lastRowData.DataInRow;
            // List.Sort works in place, so this reorders the DataInRow list held by the dataset
            // itself; later readers of that row see sorted values, which leaves Min, Max, Median
            // and Mean unchanged.
            arrayDouble.Sort();
            BoxplotData result = new BoxplotData
            {
                high = arrayDouble.Max(),
                q3 = arrayDouble.UpperQuartile(),
                median = arrayDouble.Median(),
                q1 = arrayDouble.LowerQuartile(),
                low = arrayDouble.Min(),
            };
            return result;
        }

        /// <summary>
        /// Returns the middle value of a sorted copy, or the mean of the two middle values for an
        /// even count; the input list itself is not reordered, and an empty list throws
        /// InvalidOperationException.
        /// </summary>
        private static double CalculateMedian(List<double> sourceNumbers)
        {
            double[] arraySourceNumbers = sourceNumbers.ToArray();

            //Make sure the list isn't empty.
            if (sourceNumbers == null || arraySourceNumbers.Length == 0)
                throw new System.InvalidOperationException("Median of empty array not defined.");

            //Make sure the list is sorted.
            double[] sortedPNumbers = (double[])arraySourceNumbers.Clone();
            Array.Sort(sortedPNumbers);

            //Get the median.
            int size = sortedPNumbers.Length;
            int mid = size / 2;
            // For [3, 1, 2] the sorted copy is [1, 2, 3], size 3 and mid 1, giving 2; for [4, 1,
            // 3, 2] it is [1, 2, 3, 4] with mid 2, giving (3 + 2) / 2 = 2.5.
            double median = (size % 2 != 0) ? sortedPNumbers[mid] : (sortedPNumbers[mid] + sortedPNumbers[mid - 1]) / 2;
            return median;
        }

        private static double CalculateStandardDeviation(List<double> sourceNumbers)
        {
            double[] arraySourceNumbers = sourceNumbers.ToArray();
            double average = arraySourceNumbers.Average();
            double sumOfSquaresOfDifferences = arraySourceNumbers.Select(val => (val - average) * (val - average)).Sum();
            // Divides by the count, not count - 1, so this is the population standard deviation;
            // for [1, 3] it gives 1, while the MathNet call in MapDataToStatistic gives about
            // 1.414.
            double sd = Math.Sqrt(sumOfSquaresOfDifferences / arraySourceNumbers.Length);
            return sd;
        }

        /// <summary>
        /// Returns the statistic rows ordered by a column name matched case-insensitively, or the
        /// input list itself when an argument is null or the list is empty.
        /// </summary>
        public List<StatisticModel> SortData(List<StatisticModel> data, string column, string direction)
        {
            if (column == null || direction == null || data == null || data.Count == 0)
                return data;

            switch (column.ToLower())
            {
                case "name":
                    // Any direction other than "asc", in any letter case, sorts descending.
                    return direction.ToLower() == "asc" ? data.OrderBy(x => x.Name).ToList() : data.OrderByDescending(x => x.Name).ToList();
                case "best":
                    return direction.ToLower() == "asc" ? data.OrderBy(x => Convert.ToDouble(x.StatisticData.Best)).ToList() : data.OrderByDescending(x => Convert.ToDouble(x.StatisticData.Best)).ToList();
                case "worst":
                    return direction.ToLower() == "asc" ? data.OrderBy(x => Convert.ToDouble(x.StatisticData.Worst)).ToList() : data.OrderByDescending(x => Convert.ToDouble(x.StatisticData.Worst)).ToList();
                case "median":
                    return direction.ToLower() == "asc" ? data.OrderBy(x => Convert.ToDouble(x.StatisticData.Median)).ToList() : data.OrderByDescending(x => Convert.ToDouble(x.StatisticData.Median)).ToList();
                case "mean":
                    return direction.ToLower() == "asc" ? data.OrderBy(x => Convert.ToDouble(x.StatisticData.Mean)).ToList() : data.OrderByDescending(x => Convert.ToDouble(x.StatisticData.Mean)).ToList();
                case "std":
                    return direction.ToLower() == "asc" ? data.OrderBy(x => Convert.ToDouble(x.StatisticData.Std)).ToList() : data.OrderByDescending(x => Convert.ToDouble(x.StatisticData.Std)).ToList();
                default:
                    // An unknown column falls back to name ascending, whatever the direction.
                    return data.OrderBy(x => x.Name).ToList();
            }
        }

        /// <summary>
        /// Builds boxplot series for every test function of the selected algorithms at one boundary
        /// treatment and dimension; categories holds the test-function labels and series the
        /// matching BoxplotData at the same index.
        /// </summary>
        public BoxplotViewModel StatisticBoxplot(List<AlgorithmDataset> dataset, FiltersBasicDTO model)
        {
            // The test-function condition is passed as null, so all test functions are kept and
            // the boxplot spreads across them.
            var datafiltered = MapFilterDataToStructure(dataset, model.AlgorithmName, null, model.BoundaryTreatment, model.ProblemDimension);
            BoxplotViewModel data = new BoxplotViewModel();
            List<BoxplotData> statisticOutput = new List<BoxplotData>();
            List<string> categories = new List<string>();
            foreach (var algorithmDataset in datafiltered)
            {
                List<FileData> sortedFiles = new List<FileData>();
                // Test functions are sorted numerically when all of them parse as int, e.g. 1, 2,
                // 10; if any doesn't, the whole list is sorted as strings, giving 1, 10, 2.
                try
                {
                    sortedFiles = algorithmDataset.Files.OrderBy(x => int.Parse(x.TestFunction)).ToList();
                }
                catch
                {
                    sortedFiles = algorithmDataset.Files.OrderBy(x => x.TestFunction).ToList();
                }
                foreach (var fileData in sortedFiles)
                {
                    // With several algorithms selected, each algorithm's test functions are
                    // appended in turn, so labels repeat and the series is grouped by algorithm.
                    categories.Add(fileData.TestFunction);
                    var boxplotData = BoxplotStatisticCalculate(fileData.Row);
                    statisticOutput.Add(boxplotData);
                }
            }
            data.categories = categories;
            data.series = statisticOutput;
            return data;

        }

        /// <summary>
        /// Same loading as ProcessExtractedData but only for the subdirectory whose name equals
        /// algoName exactly and case-sensitively; with no such subdirectory the result is an empty
        /// list, and a JSON folder can still yield several datasets.
        /// </summary>
        public List<AlgorithmDataset> ProcessExtractedData2(string directoryPath, string algoName)
        {
            string[] directoryPaths = Directory.GetDirectories(directoryPath);
            List<AlgorithmDataset> output = new List<AlgorithmDataset>();
            foreach (var subDirectory in directoryPaths)
            {
                if (Path.GetFileName(subDirectory) == algoName)
                {
                    var algorithmDataset = new AlgorithmDataset
                    {
                        AlgorithmName = Path.GetFileName(subDirectory),
                        Files = new List<FileData>()
                    };
                    _logger.LogInformation(" ukladani dat v slozce {subDirectory} ", subDirectory);
                    string[] datFiles = Directory.GetFiles(subDirectory).Order().ToArray();
                    if (Path.GetExtension(datFiles[0]) == ".json")
                    {

                        List<AlgorithmDataset> jsonData = ProcessExtractedJSON(subDirectory);
                        foreach (var item in jsonData)
                        {
                            output.Add(item);
                        }
                    }
                    else
                    {
                        foreach (var datFile in datFiles)
                        {
                            var fileData = new FileData
                            {
                                FileName = Path.GetFileNameWithoutExtension(datFile),
                                TestFunction = GetInfoFromFileName(datFile, 1),
                                ProblemDimension = GetInfoFromFileName(datFile, 2),
                                BoundaryTreatment = GetInfoFromFileName(datFile, 3),
                                Row = ReadDataFromDatFile(datFile)
                            };
                            algorithmDataset.Files.Add(fileData);
                        }

                        output.Add(algorithmDataset);
                    }
                }
            }

            return output;
        }

        /// <summary>
        /// Splits one folder of JSON files into datasets by the algorithm name GetNameFromFile
        /// takes from each file name; files are grouped under a name by the prefix "R_A_" plus that
        /// name and read with ReadDataFromJsonFile.
        /// </summary>
        private List<AlgorithmDataset> ProcessExtractedJSON(string directoryPath)
        {
            AlgorithmDataset algorithmDataset = new AlgorithmDataset();
            string[] files = Directory.GetFiles(directoryPath).Order().ToArray();

            List<AlgorithmDataset> output = new List<AlgorithmDataset>();
            List<string> algoNames = new List<string>();

            //connection for different algorithms inside the folder
            foreach (var file in files)
            {
                // Each distinct name is kept once, in sorted file order, so datasets come out in
                // the order their names first appear.
                if (!algoNames.Contains(GetNameFromFile(Path.GetFileNameWithoutExtension(file))))
                {
                    algoNames.Add(GetNameFromFile(Path.GetFileNameWithoutExtension(file)));
                }
            }
            foreach (var algoName in algoNames)
            {
                var algorithmDataset2 = new AlgorithmDataset
                {
                    Files = new List<FileData>()
                };

                var algoNameFiles = files.Where(x => Path.GetFileName(x).StartsWith("R_A_" + algoName)).ToList();

                algorithmDataset2.AlgorithmName = GetNameFromFile(Path.GetFileNameWithoutExtension(algoNameFiles[0]));

                foreach (var datFile in algoNameFiles)
                {
                    // JSON names carry test function, dimension and boundary treatment at parts 4,
                    // 5 and 6, taken as they stand without letter stripping.
                    var fileData = new FileData
                    {
                        FileName = Path.GetFileNameWithoutExtension(datFile),
                        TestFunction = GetInfoFromFileNameJSON(datFile, 4),
                        ProblemDimension = GetInfoFromFileNameJSON(datFile, 5),
                        BoundaryTreatment = GetInfoFromFileNameJSON(datFile, 6),
                        Row = ReadDataFromJsonFile(datFile)
                    };
                    algorithmDataset2.Files.Add(fileData);
                }

                output.Add(algorithmDataset2);
            }

            return output;
        }

        /// <summary>
        /// Reads a JSON array of run records and returns a single Rowdata holding each record's
        /// "error" value in array order. Returns null, after writing the message to the console,
        /// when the text isn't valid JSON, and also returns null when any element lacks one of the
        /// five required keys.
        /// </summary>
        private List<Rowdata> ReadDataFromJsonFile(string datFilePath)
        {
            List<Rowdata> rows = new List<Rowdata>();
            using (var sr = new StreamReader(datFilePath))
            {
                string json = sr.ReadToEnd();
                try
                {
                    List<double> DataInRow = new List<double>();
                    // JArray.Parse expects a top-level array; the foreach casts each element to
                    // JObject, so an element that isn't an object throws InvalidCastException,
                    // which the catch below doesn't handle.
                    JArray jsonArray = JArray.Parse(json);

                    // loop over all the objects in the array
                    foreach (JObject obj in jsonArray)
                    {
                        // check if the object has the correct structure
                        if (obj.ContainsKey("params") && obj.ContainsKey("fitness") && obj.ContainsKey("eval_num") && obj.ContainsKey("error") && obj.ContainsKey("run"))
                        {
                            // Only the error field is kept; params, fitness, eval_num and run must
                            // exist but are not read.
                            double jsonError = (double)obj["error"];
                            DataInRow.Add(jsonError);
                        }
                        else
                        {
                            // A single malformed record discards the whole file rather than only
                            // that record.
                            return null;
                        }

                    }
                    // All errors go into one row, so the later last-row statistics cover every
                    // record in the file.
                    var row = new Rowdata
                    {
                        DataInRow = DataInRow
                    };
                    rows.Add(row);

                    return rows;

                }
                catch (JsonReaderException ex)
                {
                    Console.WriteLine("Invalid JSON format: " + ex.Message);
                    return null;
                }
            }
        }
        /// <summary>
        /// Returns x-axis evaluation counts depending on the structure id: id 1 gives the same 16
        /// log-spaced points as GenerateXDataForGraph, id 2 gives 14 fixed fractions of a
        /// dimension-dependent maximum, and any other id gives an empty list.
        /// </summary>
        public List<double> GenerateXDataForGraph2(int algStructureId, string problemDimension)
        {
            List<double> xData = new List<double>();
            double fevalMax = 0;
            if (algStructureId == 1)
            {
                switch (problemDimension)
                {
                    case "5":
                        fevalMax = 5 * Math.Pow(10, 4);
                        break;
                    case "10":
                        fevalMax = 1 * Math.Pow(10, 6);
                        break;
                    case "15":
                        fevalMax = 3 * Math.Pow(10, 6);
                        break;
                    case "20":
                        fevalMax = 1 * Math.Pow(10, 7);
                        break;
                    default:
                        fevalMax = 5 * Math.Pow(10, 4);
                        break;
                }

                for (int i = 0; i <= 15; i++)
                {
                    double muliply = Math.Pow(5, ((double)i / 5 - 3)) * fevalMax;
                    xData.Add(muliply);
                }
            }
            else if (algStructureId == 2)
            {
                // The id 2 dimension table has its own values; an unmatched dimension, including
                // "5", falls back to 100000.
                switch (problemDimension)
                {
                    case "10":
                        fevalMax = 1 * Math.Pow(10, 5);
                        break;
                    case "30":
                        fevalMax = 3 * Math.Pow(10, 5);
                        break;
                    case "50":
                        fevalMax = 5 * Math.Pow(10, 5);
                        break;
                    case "100":
                        fevalMax = 1 * Math.Pow(10, 6);
                        break;
                    default:
                        fevalMax = 1 * Math.Pow(10, 5);
                        break;
                }
                // For dimension "30" (fevalMax 300000) the points are 3000, 6000, 9000, 15000 and
                // 30000, then steps of 30000 up to 300000.
                var list = new List<double>
                {
                    0.01 * fevalMax,
                    0.02 * fevalMax,
                    0.03 * fevalMax,
                    0.05 * fevalMax,
                    0.1 * fevalMax,
                    0.2 * fevalMax,
                    0.3 * fevalMax,
                    0.4 * fevalMax,
                    0.5 * fevalMax,
                    0.6 * fevalMax,
                    0.7 * fevalMax,
                    0.8 * fevalMax,
                    0.9 * fevalMax,
                    1.0 * fevalMax
                };
                xData = list;
            }
            return xData;
        }

        /// <summary>
        /// Filters like MapFilterDataToStructure but returns one AlgorithmDataset instead of a
        /// list.
        /// </summary>
        public AlgorithmDataset MapFilterDataToStructure2(List<AlgorithmDataset> data, List<string> algorithmNames, string testFunction, string boundaryTreatment, string problemDimension)
        {
            AlgorithmDataset algorithmDatset = new AlgorithmDataset();
            foreach (var algorithm in data)
            {
                if (algorithmNames == null || algorithmNames.Contains(algorithm.AlgorithmName))
                {
                    AlgorithmDataset algorithmDataset = new AlgorithmDataset
                    {
                        AlgorithmName = algorithm.AlgorithmName,
                        Files = new List<FileData>()
                    };


                    foreach (var file in algorithm.Files)
                    {
                        if (testFunction == null || file.TestFunction == testFunction)
                        {
                            if (boundaryTreatment == null || file.BoundaryTreatment == boundaryTreatment)
                            {
                                if (problemDimension == null || file.ProblemDimension == problemDimension)
                                {
                                    var fileData = new FileData
                                    {
                                        FileName = file.FileName,
                                        Row = file.Row,
                                        TestFunction = file.TestFunction,
                                        BoundaryTreatment = file.BoundaryTreatment,
                                        ProblemDimension = file.ProblemDimension
                                    };
                                    algorithmDataset.Files.Add(fileData);
                                }
                            }
                        }
                    }
                    // Each matching algorithm replaces the previous one, so with several matches
                    // only the last in data order is returned; with none, the result is the
                    // parameterless AlgorithmDataset created at the start.
                    algorithmDatset = algorithmDataset;
                }
            }

            return algorithmDatset;
        }

        /// <summary>
        /// For each Algorithms record, loads that algorithm's folder, appends all its datasets and
        /// derives filter options per algorithm, then merges those options into one set. Nothing is
        /// filtered here, so the returned data holds every file of the given algorithms.
        /// </summary>
        public GraphDataViewModel PrepareDataBasedOnCategory(List<Algorithms> filteredAlgorithms)
        {
            List<AlgorithmDataset> filteredData = new List<AlgorithmDataset>();
            List<FiltersArgs> filtersArgs = new List<FiltersArgs>();
            foreach (Algorithms algo in filteredAlgorithms)
            {
                string newFile = Path.GetFileName(algo.FileSrc);
                // The folder is resolved against the process's current working directory, so each
                // record's Name must equal a folder name under wwwroot/ExtractData there.
                string webRootPath = Path.Combine(Directory.GetCurrentDirectory(), "wwwroot", "ExtractData");
                List<AlgorithmDataset> algorithmDatasets= ProcessExtractedData2(webRootPath, algo.Name);

                foreach (var item in algorithmDatasets)
                {
                    filteredData.Add(item);
                }

                FiltersArgs newFiltersArgs = ExtractDataToFilters(algorithmDatasets);

                filtersArgs.Add(newFiltersArgs);
            }
            FiltersArgs filterOutput = ExtractDatafromFilters(filtersArgs);
            GraphDataViewModel viewModel = new GraphDataViewModel
            {
                FilteredData = filteredData,
                Filters = filterOutput
            };
            return viewModel;
        }

        /// <summary>
        /// Builds a table with one entry per given test function, listing the derived algorithm
        /// name of each file at the given dimension and the E2 median of that file's last row.
        /// </summary>
        public TableMedianViewmodel MedianTableData(List<AlgorithmDataset> filteredData, List<string> testFuntionsHelper, string problemDimension)
        {
            TableMedianViewmodel model = new TableMedianViewmodel();
            List<TestFunctions> testFunctions = new List<TestFunctions>();

            foreach (var item in testFuntionsHelper)
            {
                // One list per test function collects entries from all datasets; assigning it
                // after each dataset stores the same list reference, so the final value holds
                // every dataset's entries. If filteredData is empty, Algorithm is never assigned.
                List<TestedAlgorithm> algorithms = new List<TestedAlgorithm>();
                TestFunctions testFunction = new TestFunctions
                {
                    Value = item
                };
                foreach (var algorithmDataset in filteredData)
                {
                    // Test function and dimension are compared as exact strings, so "10" doesn't
                    // match "010".
                    List<FileData> files = algorithmDataset.Files.Where(f => f.TestFunction == testFunction.Value && f.ProblemDimension == problemDimension).ToList();
                    foreach (var file in files)
                    {
                        TestedAlgorithm testedAlgorithm = new TestedAlgorithm();
                        // The row name comes from the file name, not the dataset's AlgorithmName,
                        // so several files of one dataset can appear as separate entries, e.g.
                        // "ALG_B1" and "ALG_B2".
                        testedAlgorithm.Name = GetNameFromFile(file.FileName);
                        var rows = file.Row.Last();
                        testedAlgorithm.Median = rows.DataInRow.Median().ToString("E2");
                        algorithms.Add(testedAlgorithm);
                    }
                    testFunction.Algorithm = algorithms;
                }
                testFunctions.Add(testFunction);
            }
            model.testFunctions = testFunctions;
            return model;
        }

        /// <summary>
        /// Builds graph data for the requested filters: for each algorithm record other than
        /// structure 3, loads its folder, narrows it to one dataset, attaches x-axis values for its
        /// structure and dimension, and collects filter options, which are merged at the end.
        /// </summary>
        public GraphDataViewModel ProcessDataBasedOnFiltersParameters(List<Algorithms> filteredAlgorithms, FilterParameters filterParameters)
        {
            GraphDataViewModel outputModel = new GraphDataViewModel();
            List<AlgorithmDataset> paginatedDataList = new List<AlgorithmDataset>();
            List<FiltersArgs> filtersArgs = new List<FiltersArgs>();

            foreach (Algorithms algo in filteredAlgorithms)
            {
                // Returns null when the only requested algorithm is a structure-3 algorithm, so
                // callers must handle a null model; a structure-3 algorithm requested together
                // with others is skipped.
                if (filterParameters.AlgorithmNames != null && filterParameters.AlgorithmNames.Contains(algo.Name) && filterParameters.AlgorithmNames.Count == 1 && algo.AlgStructureId == 3) { return null; }
                if (algo.AlgStructureId != 3)
                {
                    string newFile = Path.GetFileName(algo.FileSrc);
                    string webRootPath = Path.Combine(Directory.GetCurrentDirectory(), "wwwroot", "ExtractData");
                    List<AlgorithmDataset> extractedOutputData = ProcessExtractedData2(webRootPath, algo.Name);

                    // MapFilterDataToStructure2 keeps only the last matching dataset of this
                    // folder, which for a JSON folder with several algorithm names means one of
                    // them.
                    AlgorithmDataset filteredDataset = MapFilterDataToStructure2(extractedOutputData, filterParameters.AlgorithmNames, filterParameters.TestFunction, filterParameters.BoundaryTreatment, filterParameters.ProblemDimension);
                    List<double> xData = GenerateXDataForGraph2(algo.AlgStructureId, filterParameters.ProblemDimension);
                    filteredDataset.XData = xData;
                    // Filter options come from the unfiltered folder contents, so the page keeps
                    // offering values outside the current selection.
                    FiltersArgs newFiltersArgs = ExtractDataToFilters(extractedOutputData);
                    filtersArgs.Add(newFiltersArgs);
                    // Datasets with no matching files are left out, so the result can be empty
                    // even for a valid request.
                    if (filteredDataset.Files.Count != 0)
                    {
                        paginatedDataList.Add(filteredDataset);
                    }
                }
            }

            FiltersArgs filterOutput = ExtractDatafromFilters(filtersArgs);

            outputModel.FilteredData = paginatedDataList;
            outputModel.Filters = filterOutput;

            return outputModel;

        }
        /// <summary>
        /// Derives an algorithm label from a file name without extension: names starting "R_A_"
        /// give their third part, names with exactly four parts give the first and last parts
        /// joined by "_", and all others give the first part.
        /// </summary>
        private string GetNameFromFile(string filename)
        {
            string[] splitedFilesString = filename.Split('_');
            // "R_A_ALG_X_7_10_2" splits into R, A, ALG and so on, and yields "ALG".
            if (filename.StartsWith("R_A_"))
            {
                string output = splitedFilesString[2];
                return output;
            }
            else
            {
                if (splitedFilesString.Length == 4)
                {
                    // "ALG_F1_D10_B2" has four parts and yields "ALG_B2"; "ALG_F1_D10" has three
                    // and yields "ALG".
                    var outputWith4 = splitedFilesString[0] + "_" + splitedFilesString.Last();
                    return outputWith4;
                }
                string outputBasic = splitedFilesString[0];
                return outputBasic;
            }

        }

        /// <summary>
        /// Builds the Friedman input table: for each given test function, the mean of the last row
        /// of every file at the given dimension whose derived name starts with an accepted name,
        /// kept as a double for ranking.
        /// </summary>
        public TableFriedmanViewmodel MeanTableData(List<AlgorithmDataset> filteredData, List<string> testFuntionsHelper, string problemDimension, List<string> acceptedAlgoritmsName)
        {
            TableFriedmanViewmodel model = new TableFriedmanViewmodel();
            List<TestFunctionsFriedman> testFunctions = new List<TestFunctionsFriedman>();

            foreach (var item in testFuntionsHelper)
            {
                List<TestedAlgorithmFriedman> algorithms = new List<TestedAlgorithmFriedman>();
                TestFunctionsFriedman testFunction = new TestFunctionsFriedman
                {
                    Value = item
                };
                foreach (var algorithmDataset in filteredData)
                {
                    List<FileData> files = algorithmDataset.Files.Where(f => f.TestFunction == testFunction.Value && f.ProblemDimension == problemDimension).ToList();
                    foreach (var file in files)
                    {
                        TestedAlgorithmFriedman testedAlgorithm = new TestedAlgorithmFriedman();
                        testedAlgorithm.Name = GetNameFromFile(file.FileName);
                        var rows = file.Row.Last();
                        testedAlgorithm.Mean = rows.DataInRow.Mean();
                        // Matching is by prefix, so the accepted name "ALG" keeps both "ALG_B1"
                        // and "ALG_B2"; an empty accepted list keeps nothing.
                        if (acceptedAlgoritmsName.Any(name => testedAlgorithm.Name.StartsWith(name)))
                        {
                            algorithms.Add(testedAlgorithm);
                        }
                    }
                    testFunction.Algorithm = algorithms;
                }
                testFunctions.Add(testFunction);
            }
            model.TestFunctions = testFunctions;
            return model;
        }

        /// <summary>
        /// Ranks the algorithms within each test function by mean, stores each rank, sums the ranks
        /// per algorithm position, then sets the Friedman statistic and k - 1 degrees of freedom.
        /// </summary>
        public TableFriedmanViewmodel ComputeRanksFriedman(TableFriedmanViewmodel model)
        {
            // Positions are shared across test functions, so each test function must list the same
            // algorithms in the same order and count as the first; a longer later list runs past
            // sumValues, and an empty TestFunctions list makes [0] throw.
            double[] sumValues = new double[model.TestFunctions[0].Algorithm.Count];
            foreach (var tests in model.TestFunctions)
            {
                var values = tests.Algorithm.Select(algorithm => algorithm.Mean);
                // Smaller means get smaller ranks and ties share their average, so means [0.5,
                // 0.1, 0.5] rank as [2.5, 1, 2.5].
                var calculatedRanks = calculateRank(values);
                int count = 0;
                foreach (var test in tests.Algorithm)
                {
                    test.Rank = calculatedRanks[count];
                    sumValues[count] += calculatedRanks[count];
                    count++;
                }
            }
            model.SumValues = sumValues;
            model.ChiSquare = CalculateFriedman(model);
            model.DegressOfFreedom = model.TestFunctions[0].Algorithm.Count() - 1;
            return model;
        }
        /// <summary>
        /// Uses MathNet ranking with RankDefinition.Average, returning 1-based ranks aligned with
        /// the input order.
        /// </summary>
        private double[] calculateRank(IEnumerable<double> values)
        {
            var rank = MathNet.Numerics.Statistics.Statistics.Ranks(values, MathNet.Numerics.Statistics.RankDefinition.Average);
            return rank;
        }
        /// <summary>
        /// Computes the Friedman chi-square 12 / (f k (k + 1)) * (sum of squared rank sums) - 3 f
        /// (k + 1), with f test functions as blocks and k taken from the first test function's
        /// algorithm count.
        /// </summary>
        private double CalculateFriedman(TableFriedmanViewmodel model)
        {
            int f = model.TestFunctions.Count(); //počet řádků nebo sloupců
            int k = model.TestFunctions[0].Algorithm.Count(); //počet sloupců nebo řádků
            int nominator = f * k * (k + 1);
            double leftNominator = (double)12 / nominator;
            double sumSquares = 0;
            foreach (var item in model.SumValues)
            {
                double sum = Math.Pow(item, 2);
                sumSquares += sum;
            }

            int rightnominator = 3 * f * (k + 1);

            // With f = 2 and k = 3, rank sums [2, 4, 6] give 12 / 24 = 0.5, squares 4 + 16 + 36 =
            // 56, 0.5 * 56 = 28, minus 3 * 2 * 4 = 24, so 4.
            double result = leftNominator * sumSquares - rightnominator;
            return result;
        }

        /// <summary>
        /// Runs the whole Friedman test: builds the mean table, ranks it, then turns the statistic
        /// into an upper-tail chi-square p-value and a text verdict.
        /// </summary>
        public TableFriedmanViewmodel Friedman(List<AlgorithmDataset> filteredData, List<string> testFuntionsHelper, string problemDimension, List<string> AcceptedAlgorithmNames)
        {
            TableFriedmanViewmodel table = MeanTableData(filteredData, testFuntionsHelper, problemDimension, AcceptedAlgorithmNames);
            TableFriedmanViewmodel table2 = ComputeRanksFriedman(table);

            // MathNet's CDF takes the degrees of freedom first; for 2 degrees and a statistic of 4
            // the CDF is 1 - e^-2, about 0.865, so p is about 0.135.
            double pvalue = 1 - MathNet.Numerics.Distributions.ChiSquared.CDF(table2.DegressOfFreedom, table2.ChiSquare);
            string result = "Null hypothesis is not rejected";
            // The null hypothesis is rejected only when p is strictly below the model's
            // significance level; at a level of 0.05, the example p of 0.135 is not rejected.
            if (pvalue < table2.significanceLevel)
            {
                result = "Reject null hypothesis";
            }
            table2.Result = result;
            table2.pValue = pvalue;

            return table2;
        }
    }
}
