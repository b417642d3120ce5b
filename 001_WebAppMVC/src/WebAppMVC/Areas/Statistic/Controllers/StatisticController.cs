/*
 * An MVC controller in the Statistic area that forwards requests to a statistics web API and
 * renders what it returns. Each action builds a filter, paging or category object, serializes it
 * to JSON with Newtonsoft, and sends it to an endpoint under the configured base address. It
 * blocks on `.Result` for the reply, deserializes it into a view model and renders either a full
 * view or a partial view. GET actions start from fixed default filters, and POST actions take form
 * values and return partials. On a non-success status, most actions put a message into
 * `TempData["errorMessage"]` and render the same view without a model. One `HttpClient` is created
 * per controller instance and released in `Dispose`.
 */
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json;
using System.Net.Http.Headers;
using System.Text;
using Microsoft.AspNetCore.Authorization;
using WebAppMVC.Models.Viewmodels;
using System.Security.Claims;
using WebAppMVC.Services.Abstraction;
using WebAppMVC.Models.Viewmodels.Statistic;
using WebAppMVC.Models.Viewmodels.ResponseAPI;
using System.Diagnostics.CodeAnalysis;

namespace WebAppMVC.Areas.Statistic.Controllers;

/// <summary>
/// Places the controller in the Statistic area, so its views are resolved under that area's Views
/// folder and its routes carry the area value.
/// </summary>
[Area("Statistic")]
public class StatisticController : Controller
{
    /// <summary>
    /// Created in the constructor and owned by this controller instance; `Dispose` releases it when
    /// the controller is disposed.
    /// </summary>
    readonly HttpClient _httpClient;
    IFileUploadService _uploadService;
    /// <summary>
    /// Absolute API root read from configuration and also assigned to `_httpClient.BaseAddress`.
    /// </summary>
    Uri baseAdress;

    /// <summary>
    /// The "ApiBaseAddress" setting must be present and hold an absolute URI. Otherwise the `Uri`
    /// constructor throws and the controller cannot be built.
    /// </summary>
    public StatisticController(IConfiguration configuration)
    {
        baseAdress = new Uri(configuration["ApiBaseAddress"]);
        _httpClient = new HttpClient();
        _httpClient.BaseAddress = baseAdress;
    }

    /// <summary>
    /// The client is disposed only on the `disposing` path, then the base controller cleans up its
    /// own resources.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing)
            _httpClient.Dispose();
        base.Dispose(disposing);
    }

    [HttpGet]
    public IActionResult Index()
    {
        // Default chart: one algorithm, test function "1", dimension "5", no boundary treatment.
        // `TestFunction` is set here, which matches the condition that makes `FilterData` return
        // the single-function partial.
        var initialFilter = new FilterParameters
        {
            AlgorithmNames = new List<string> { "IMODE" },
            TestFunction = "1",
            ProblemDimension = "5",
            BoundaryTreatment = null
        };
        var jsonContent = JsonConvert.SerializeObject(initialFilter);
        var content = new StringContent(jsonContent, Encoding.UTF8, "application/json");
        // Blocks the request thread until the API replies. The absolute address is the base
        // address string with "/Statistic/Convergence" appended.
        var response = _httpClient.PostAsync(_httpClient.BaseAddress?.ToString() + "/Statistic/Convergence", content).Result;
        if (response.IsSuccessStatusCode)
        {
            var result = response.Content.ReadAsStringAsync().Result;

            var multipleSeriesValue = JsonConvert.DeserializeObject<GraphDataViewModelDTO>(result);

            // Index turns on the average series and the logarithmic X axis flags for the first
            // render of the view.
            ViewBag.Avg = true; // Default value for ViewBag.Avg
            ViewBag.LogarithmicX = true;
            return View(multipleSeriesValue);
        }
        else
        {
            // On failure, the view gets neither a model nor an error message.
            return View();
        }
    }

    [HttpGet]
    public IActionResult Multiple()
    {
        // Created before the call so the view always receives a non-null model, even when the API
        // call fails.
        var multipleSeriesValue = new GraphDataViewModelDTO();
        // `TestFunction` is left null, the same condition under which `FilterData` chooses the
        // multiple-series partial; boundary treatment "1" and dimension "5" are the defaults.
        var initialFilter = new FilterParameters
        {
            AlgorithmNames = new List<string> { "IMODE" },
            TestFunction = null,
            ProblemDimension = "5",
            BoundaryTreatment = "1"
        };
        var jsonContent = JsonConvert.SerializeObject(initialFilter);
        var content = new StringContent(jsonContent, Encoding.UTF8, "application/json");
        var response = _httpClient.PostAsync(_httpClient.BaseAddress?.ToString() + "/Statistic/Convergence", content).Result;
        if (response.IsSuccessStatusCode)
        {
            var result = response.Content.ReadAsStringAsync().Result;

            var multipleSeriesValueTemp = JsonConvert.DeserializeObject<GraphDataViewModelDTO>(result);
            // Only `FilteredData` is taken from the response; any other members of the DTO keep
            // their defaults.
            multipleSeriesValue.FilteredData = multipleSeriesValueTemp.FilteredData;

            ViewBag.Avg = true;
            // Default number of tests passed to the view on first load; `FilterData` later
            // replaces it with the posted value.
            ViewBag.numberOfTest = 10;
        }
        return View(multipleSeriesValue);
    }

    /// <summary>
    /// Only the four filter values go to the API. `numberofTest` and the include/logarithmic flags
    /// never leave this controller and reach the partial only through ViewBag.
    /// </summary>
    [HttpPost]
    public IActionResult FilterData(List<string> algorithmNames, string testFunction, string boundaryTreatment, string problemDimension,
        int numberofTest, bool includeMin, bool includeMax, bool includeAverage, bool includeAllRun, bool ShowLogarithmicX, bool ShowLogarithmicY)
    {
        // Like `Multiple`, it starts with an empty DTO and copies in just `FilteredData` from the
        // reply.
        var filteredData = new GraphDataViewModelDTO();
        var filters = new FilterParameters
        {
            AlgorithmNames = algorithmNames,
            TestFunction = testFunction,
            BoundaryTreatment = boundaryTreatment,
            ProblemDimension = problemDimension
        };
        string jsonContent = JsonConvert.SerializeObject(filters);
        var content = new StringContent(jsonContent, Encoding.UTF8, "application/json");
        var response = _httpClient.PostAsync(_httpClient.BaseAddress?.ToString() + "/Statistic/Convergence", content).Result;
        if (response.IsSuccessStatusCode)
        {
            var result = response.Content.ReadAsStringAsync().Result;

            var filteredDataTemp = JsonConvert.DeserializeObject<GraphDataViewModelDTO>(result);
            filteredData.FilteredData = filteredDataTemp.FilteredData;
            ViewBag.Min = includeMin;
            ViewBag.Max = includeMax;
            ViewBag.Avg = includeAverage;
            ViewBag.Allruns = includeAllRun;
            ViewBag.LogarithmicX = ShowLogarithmicX;
            ViewBag.LogarithmicY = ShowLogarithmicY;
            ViewBag.numberOfTest = numberofTest;

            // The partial depends on whether a test function was chosen. An empty test function
            // form field binds to null under MVC's default string binding, so posting
            // `testFunction=""` with `algorithmNames=["IMODE"]` returns
            // `_FilteredDataMultipleView`. Any non-empty value returns `_FilteredDataView`.
            if (filters.TestFunction is null)
                return PartialView("_FilteredDataMultipleView", filteredData);
            else
                return PartialView("_FilteredDataView", filteredData);
        }
        else
        {
            // The error path keeps the same partial choice, but renders it with no model and only
            // the reason phrase in `TempData`.
            TempData["errorMessage"] = response.ReasonPhrase;
            if (filters.TestFunction is null)
                return PartialView("_FilteredDataMultipleView");
            else
                return PartialView("_FilteredDataView");
        }
    }

    [HttpGet]
    public IActionResult Statistic()
    {
        // First page of 15 rows with every filter null. Sorting column and direction are not set,
        // so they serialize as their defaults.
        var pageValue = new PageViewModel
        {
            Page = 1,
            PageSize = 15,
            AlgorithmNames = null,
            ProblemDimension = null,
            TestFunction = null,
            BoundaryTreatment = null
        };
        var jsonContent = JsonConvert.SerializeObject(pageValue);
        var content = new StringContent(jsonContent, Encoding.UTF8, "application/json");
        var response = _httpClient.PostAsync(_httpClient.BaseAddress?.ToString() + "/Statistic/BasicStatistic", content).Result;
        if (response.IsSuccessStatusCode)
        {
            var result = response.Content.ReadAsStringAsync().Result;

            var paginatedResult = JsonConvert.DeserializeObject<PaginatedStatisticViewModel>(result);

            ViewBag.Page = paginatedResult.PageNumber;
            // Empty column and direction strings mark the table as unsorted for the view.
            ViewBag.Column = ""; // Set initial sorting column
            ViewBag.Direction = ""; // Set initial sorting direction
            // The list of algorithm names comes from the API's response
            // (`Filters.AlgorithmNameHelper`), not from the request.
            ViewBag.AlgorithmNames = paginatedResult.Filters.AlgorithmNameHelper;

            return View("Statistic", paginatedResult);
        }
        else
        {
            // Renders the full Statistic view without a model, with the reason phrase as the error
            // message.
            TempData["errorMessage"] = response.ReasonPhrase;
            return View("Statistic");
        }
    }

    [HttpPost]
    public IActionResult FilterStatistic2(string column, string direction, int page, int pageSize, List<string> algorithmNames,
        List<string> testFunction, List<string> boundaryTreatment, List<string> problemDimension)
    {
        // Sorting, paging and all four filter lists are forwarded as posted; any list may be empty
        // or null and is serialized as such.
        var filters = new PageViewModel
        {
            Column = column,
            Direction = direction,
            Page = page,
            PageSize = pageSize,
            AlgorithmNames = algorithmNames,
            TestFunction = testFunction,
            BoundaryTreatment = boundaryTreatment,
            ProblemDimension = problemDimension
        };
        string jsonContent = JsonConvert.SerializeObject(filters);
        var content = new StringContent(jsonContent, Encoding.UTF8, "application/json");
        var response = _httpClient.PostAsync(_httpClient.BaseAddress?.ToString() + "/Statistic/BasicStatistic", content).Result;
        if (response.IsSuccessStatusCode)
        {
            var result = response.Content.ReadAsStringAsync().Result;

            var paginatedResult = JsonConvert.DeserializeObject<PaginatedStatisticViewModel>(result);

            // The posted column, direction and filters are echoed into ViewBag next to the
            // returned page number and total pages, so the partial receives the current state.
            // Null column or direction becomes "".
            ViewBag.Page = paginatedResult.PageNumber;
            ViewBag.Column = column ?? "";
            ViewBag.Direction = direction ?? "";
            ViewBag.TotalPages = paginatedResult.TotalPages;
            ViewBag.AlgorithmNames = algorithmNames;
            ViewBag.TestFunction = testFunction;
            ViewBag.Boundary = boundaryTreatment;
            ViewBag.ProblemDimension = problemDimension;

            return PartialView("_FilteredStatisticView", paginatedResult);
        }
        else
        {
            TempData["errorMessage"] = response.ReasonPhrase;
            // Failure returns the table partial with no model.
            return PartialView("_FilteredStatisticView");
        }
    }

    [HttpPost]
    public IActionResult FiltersStats(List<string> category)
    {
        // Non-numeric entries are dropped silently rather than rejected. For example, `["3", "x",
        // "7"]` becomes `[3, 7]`, and an all-invalid list sends an empty `StructuresId`.
        var intCategories = category.Where(s => int.TryParse(s, out int result)).Select(int.Parse).ToList();

        var idKombinace = new Category
        {
            StructuresId = intCategories
        };

        var jsonContent = JsonConvert.SerializeObject(idKombinace);
        var content = new StringContent(jsonContent, Encoding.UTF8, "application/json");
        // The API answers with the filter options for the given category ids. This action and the
        // three that follow differ only in the partial view they render.
        var response = _httpClient.PostAsync(_httpClient.BaseAddress?.ToString() + "/Statistic/FiltersCategory", content).Result;
        if (response.IsSuccessStatusCode)
        {
            var result = response.Content.ReadAsStringAsync().Result;
            var filters = JsonConvert.DeserializeObject<FiltersArgs>(result);
            return PartialView("_FiltersStatisticView", filters);
        }
        else
        {
            TempData["errorMessage"] = response.ReasonPhrase;
            return PartialView("_FiltersStatisticView");
        }
    }

    [HttpPost]
    public IActionResult FiltersStatsMultiple(List<string> category)
    {
        // Same parsing and request as `FiltersStats`; the options are rendered into the
        // multiple-series filter partial.
        var intCategories = category.Where(s => int.TryParse(s, out int result)).Select(int.Parse).ToList();

        var idkombinace = new Category
        {
            StructuresId = intCategories
        };

        var jsonContent = JsonConvert.SerializeObject(idkombinace);
        var content = new StringContent(jsonContent, Encoding.UTF8, "application/json");
        var response = _httpClient.PostAsync(_httpClient.BaseAddress?.ToString() + "/Statistic/FiltersCategory", content).Result;
        if (response.IsSuccessStatusCode)
        {
            var result = response.Content.ReadAsStringAsync().Result;
            var filters = JsonConvert.DeserializeObject<FiltersArgs>(result);
            return PartialView("_FiltersStatisticMultipleView", filters);
        }
        else
        {
            TempData["errorMessage"] = response.ReasonPhrase;
            return PartialView("_FiltersStatisticMultipleView");
        }
    }

    [HttpPost]
    public IActionResult FiltersStatsWithoutTestFucntion(List<string> category)
    {
        // Same parsing and request as `FiltersStats`; the options are rendered into the filter
        // partial without a test function selector.
        var intCategories = category.Where(s => int.TryParse(s, out int result)).Select(int.Parse).ToList();

        var idkombinace = new Category
        {
            StructuresId = intCategories
        };

        var jsonContent = JsonConvert.SerializeObject(idkombinace);
        var content = new StringContent(jsonContent, Encoding.UTF8, "application/json");
        var response = _httpClient.PostAsync(_httpClient.BaseAddress?.ToString() + "/Statistic/FiltersCategory", content).Result;
        if (response.IsSuccessStatusCode)
        {
            var result = response.Content.ReadAsStringAsync().Result;
            var filters = JsonConvert.DeserializeObject<FiltersArgs>(result);
            return PartialView("_FiltersStatisticWithoutTestView", filters);
        }
        else
        {
            TempData["errorMessage"] = response.ReasonPhrase;
            return PartialView("_FiltersStatisticWithoutTestView");
        }
    }

    [HttpPost]
    public IActionResult FiltersStatsBoxplotFucntion(List<string> category)
    {
        // Same parsing and request as `FiltersStats`; the options are rendered into the boxplot
        // filter partial.
        var intCategories = category.Where(s => int.TryParse(s, out int result)).Select(int.Parse).ToList();

        var idkombinace = new Category
        {
            StructuresId = intCategories
        };

        var jsonContent = JsonConvert.SerializeObject(idkombinace);
        var content = new StringContent(jsonContent, Encoding.UTF8, "application/json");
        var response = _httpClient.PostAsync(_httpClient.BaseAddress?.ToString() + "/Statistic/FiltersCategory", content).Result;
        if (response.IsSuccessStatusCode)
        {
            var result = response.Content.ReadAsStringAsync().Result;
            var filters = JsonConvert.DeserializeObject<FiltersArgs>(result);
            return PartialView("_FiltersStatisticBoxplotView", filters);
        }
        else
        {
            TempData["errorMessage"] = response.ReasonPhrase;
            return PartialView("_FiltersStatisticBoxplotView");
        }
    }

    [HttpPost]
    public IActionResult MedianTable(List<string> category, string problemDimension)
    {
        // Only the first category is used, and structure id 1 is the fallback when none is posted.
        // Unlike the filter actions, `int.Parse` here throws if the first entry is not numeric.
        int category_id = 1;
        if (category.Count != 0)
            category_id = int.Parse(category[0]);

        // Structure id and dimension travel in the query string. `problemDimension` is appended
        // exactly as posted, so a null value yields "&problemDimension=".
        var response = _httpClient.GetAsync(_httpClient.BaseAddress?.ToString()
            + "/Statistic/CompareMedian?StructureId=" + category_id.ToString()
            + "&problemDimension=" + problemDimension).Result;
        if (response.IsSuccessStatusCode)
        {
            var result = response.Content.ReadAsStringAsync().Result;
            var medianTableViewModel = JsonConvert.DeserializeObject<TableMedianViewmodel>(result);

            return PartialView("_FiltersMedianTableView", medianTableViewModel);
        }
        else
        {
            // On failure, the partial rendered is `_FiltersStatisticWithoutTestView` with no
            // model, not the median table partial.
            TempData["errorMessage"] = response.ReasonPhrase;
            return PartialView("_FiltersStatisticWithoutTestView");
        }
    }

    [HttpGet]
    public IActionResult Friedman()
    {
        // Initial Friedman page defaults: structure 1, dimension "10", and a single algorithm in
        // the filter body.
        int category_id = 1;
        string problemDimension = "10";

        var filteredAlgorithmNameDTO = new AlgorithmNameFilter
        {
            filteredAlgorithmNames = new List<string> { "IMODE" }
        };

        var jsonContent = JsonConvert.SerializeObject(filteredAlgorithmNameDTO);
        var content = new StringContent(jsonContent, Encoding.UTF8, "application/json");

        // Structure and dimension go in the query string, while the algorithm filter goes as the
        // JSON body of the POST.
        var response = _httpClient.PostAsync(_httpClient.BaseAddress?.ToString()
            + "/Statistic/FriedManTest?StructureId=" + category_id.ToString()
            + "&problemDimension=" + problemDimension, content).Result;

        if (response.IsSuccessStatusCode)
        {
            var result = response.Content.ReadAsStringAsync().Result;
            var medianTableViewModel = JsonConvert.DeserializeObject<TableFriedmanViewmodel>(result);

            return View("Friedman", medianTableViewModel);
        }
        else
        {
            TempData["errorMessage"] = response.ReasonPhrase;
            return View("Friedman");
        }
    }

    [HttpPost]
    public IActionResult FriedmanTable(List<string> category, string problemDimension, List<string> filteredAlgorithms)
    {
        // Same category handling as `MedianTable`: first entry only, defaulting to 1, and throwing
        // on a non-numeric first entry.
        int category_id = 1;
        if (category.Count != 0)
            category_id = int.Parse(category[0]);

        // The posted algorithm list is forwarded unchanged; an empty or null list is serialized as
        // is.
        var filteredAlgorithmNameDTO = new AlgorithmNameFilter
        {
            filteredAlgorithmNames = filteredAlgorithms
        };

        var jsonContent = JsonConvert.SerializeObject(filteredAlgorithmNameDTO);
        var content = new StringContent(jsonContent, Encoding.UTF8, "application/json");

        var response = _httpClient.PostAsync(_httpClient.BaseAddress?.ToString()
            + "/Statistic/FriedManTest?StructureId=" + category_id.ToString()
            + "&problemDimension=" + problemDimension, content).Result;

        if (response.IsSuccessStatusCode)
        {
            var result = response.Content.ReadAsStringAsync().Result;
            var medianTableViewModel = JsonConvert.DeserializeObject<TableFriedmanViewmodel>(result);

            return PartialView("_FriedmanView", medianTableViewModel);
        }
        else
        {
            TempData["errorMessage"] = response.ReasonPhrase;
            return PartialView("_FriedmanView");
        }
    }

    /// <summary>
    /// No HTTP method attribute is applied, so this action answers any verb. It loads the boxplot
    /// page with structure 1, dimension "10", boundary treatment "5" and one algorithm.
    /// </summary>
    public IActionResult BoxplotGeneral()
    {
        List<string> lst = new List<string>
        {
             "IMODE"
        };

        var filters = new FiltersBasicDTO
        {
            StructureID = 1,
            AlgorithmName = lst,
            ProblemDimension = "10",
            BoundaryTreatment = "5",
        };

        var jsonContent = JsonConvert.SerializeObject(filters);
        var content = new StringContent(jsonContent, Encoding.UTF8, "application/json");
        var response = _httpClient.PostAsync(_httpClient.BaseAddress?.ToString() + "/Statistic/Boxplot", content).Result;
        if (response.IsSuccessStatusCode)
        {
            // The Y axis is logarithmic on first load.
            ViewBag.LogarithmicY = true;
            var result = response.Content.ReadAsStringAsync().Result;
            var boxPlotResult = JsonConvert.DeserializeObject<BoxplotGeneralViewModel>(result);
            return View("BoxplotGeneral", boxPlotResult);
        }
        else
        {
            TempData["errorMessage"] = response.ReasonPhrase;
            // `View()` with no name resolves to the action's own view, rendered with a null model.
            return View();
        }
    }

    /// <summary>
    /// Reads a JSON body. `model.Category` must contain at least one entry whose first item parses
    /// as an integer, otherwise `int.Parse` or the index access throws before any request is sent.
    /// </summary>
    public IActionResult BoxplotSend([FromBody] FiltersBasic model)
    {
        var filters = new FiltersBasicDTO
        {
            StructureID = int.Parse(model.Category[0]),
            AlgorithmName = model.AlgorithmName,
            ProblemDimension = model.ProblemDimension,
            BoundaryTreatment = model.BoundaryTreatment,
        };
        var jsonContent = JsonConvert.SerializeObject(filters);
        var content = new StringContent(jsonContent, Encoding.UTF8, "application/json");
        var response = _httpClient.PostAsync(_httpClient.BaseAddress?.ToString() + "/Statistic/Boxplot", content).Result;
        if (response.IsSuccessStatusCode)
        {
            var result = response.Content.ReadAsStringAsync().Result;
            var boxPlotResult = JsonConvert.DeserializeObject<BoxplotGeneralViewModel>(result);
            // The client's log-Y checkbox value is passed straight to the partial.
            ViewBag.LogarithmicY = model.checkedLogY;
            return PartialView("Boxplot", boxPlotResult);
        }
        else
        {
            // The error body is read as a `Response` object, and its `Message` becomes the error
            // text instead of the reason phrase. The full `Boxplot` view is returned here, whereas
            // success returns a partial.
            var result = response.Content.ReadAsStringAsync().Result;
            var formattedResult = JsonConvert.DeserializeObject<Response>(result);
            TempData["errorMessage"] = formattedResult.Message;
            return View("Boxplot");
        }
    }
}
