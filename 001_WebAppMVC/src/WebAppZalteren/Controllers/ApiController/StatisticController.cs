using Microsoft.AspNetCore.Authentication.JwtBearer;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using WebAppMVC.Infrastructure.Database;
using WebAppMVC.Models;
using WebAppMVC.Models.Viewmodels.ResponseAPI;
using WebAppMVC.Models.Viewmodels.Statistic;
using WebAppMVC.Services.Abstraction;
using System;
namespace WebAppZalteren.Controllers.ApiController
{
    /// <summary>
    /// Every endpoint below carries AllowAnonymous, so this bearer scheme applies only to actions
    /// added later without that attribute.
    /// </summary>
    [Authorize(AuthenticationSchemes = JwtBearerDefaults.AuthenticationScheme)]
    [Route("api/[controller]/[action]")]
    [ApiController]
    public class StatisticController : ControllerBase
    {
        private readonly WebDbContext _context;
        private IStatisticService _statisticService;
        private readonly ILogger<StatisticController> _logger;

        public StatisticController(WebDbContext context, IStatisticService statisticService, ILogger<StatisticController> logger)

        {
            _context = context;
            _statisticService = statisticService;
            _logger = logger;
        }
        /// <summary>
        /// Get data for graph of convergence of algorithm
        /// </summary>
        /// <param name="filterParameters">
        /// Filter for disply convergence graph model
        /// </param>
        /// <response code="200">
        /// Returned data for graph of comparing convergence of algorithm
        /// </response>
        /// <response code="400">
        /// Bad request to endpoint. Returned error response. 
        /// </response>
        /// <response code="404">
        /// Sought for algorithm not found. Returned error response. 
        /// </response>
        /// <response code="500">
        /// Internal server error. Returned error response. 
        /// </response>
        [HttpPost]
        [ProducesResponseType(typeof(GraphDataViewModel), 200)]
        [ProducesResponseType(400)]
        [ProducesResponseType(typeof(Response), 404)]
        [ProducesResponseType(typeof(Response), 500)]
        [AllowAnonymous]
        public ActionResult<List<GraphDataViewModelDTO>> Convergence(FilterParameters filterParameters)
        {
            // Any exception, including a null AlgorithmNames list, is logged and turned into a 500
            // with a generic message.
            try
            {
                // Matching is an exact name comparison run in the database; names absent from the
                // store are silently dropped rather than reported.
                var data = _context.Algorithms.Where(algorithm => filterParameters.AlgorithmNames.Contains(algorithm.Name)).ToList();

                // A 404 is returned only when none of the requested names match; a partial match
                // goes on with the found subset.
                if (data.Count == 0)
                {
                    return StatusCode(StatusCodes.Status404NotFound, new Response { Status = "False", Message = "Algorithm not found" });
                }
                var processedData = _statisticService.ProcessDataBasedOnFiltersParameters(data, filterParameters);

                // The service signals an unprocessable filter by returning null, which maps to 400
                // here.
                if (processedData == null)
                {
                    return StatusCode(StatusCodes.Status400BadRequest, new Response { Status = "Error", Message = "JSON cant be proccessed" });
                }

                // After the null check above this branch is always taken, so the final 400 return
                // below is never reached.
                if (processedData != null)
                {

                    // Only FilteredData is copied into the response DTO; other fields of the
                    // processed result are not exposed.
                    var model = new GraphDataViewModelDTO
                    {
                        FilteredData = processedData.FilteredData

                    };

                    return Ok(model);
                }

                return StatusCode(StatusCodes.Status400BadRequest, new Response { Status = "False", Message = "Bad payload" });

            }
            catch (Exception e)
            {
                _logger.LogError($"Chyba při ukladani: {e}");
                return StatusCode(StatusCodes.Status500InternalServerError, new Response { Status = "Error", Message = "Internal Server Error. Check Logs." });
            }

        }

        /// <summary>
        /// Get data for statistic of algorithms
        /// </summary>
        /// <param name="model">
        /// Basic pagination model
        /// </param>
        /// <response code="200">
        /// Returned data for statstic of algorithm
        /// </response>
        /// <response code="400">
        /// Bad request to endpoint. Returned error response.
        /// </response>
        /// <response code="500">
        /// Internal server error. Returned error response.
        /// </response>
        [HttpPost]
        [ProducesResponseType(typeof(PaginatedStatisticViewModel), 200)]
        [ProducesResponseType(typeof(Response), 400)]
        [ProducesResponseType(typeof(Response), 500)]
        [AllowAnonymous]
        public ActionResult<List<StatisticModel>> BasicStatistic([FromBody] PageViewModel model)
        {
            try
            {

                // Statistics are read from extracted files under wwwroot/ExtractData relative to
                // the process working directory, not from the database, so the host's working
                // directory decides which data is served.
                string folderName = Path.Combine(Directory.GetCurrentDirectory(), "wwwroot", "ExtractData");

                List<AlgorithmDataset> processedData = _statisticService.ProcessExtractedData(folderName);
                // Statistic receives the whole page model, so any filters it holds are applied
                // before sorting and paging.
                var processedData2 = _statisticService.Statistic(processedData, model);

                var sortdata = _statisticService.SortData(processedData2.Items, model.Column, model.Direction);
                int itemsCount = sortdata.Count();
                // The page count rounds up, e.g. 45 items with PageSize 20 gives 3 pages. PageSize
                // 0 divides to infinity and the int cast does not yield a usable count.
                int totalPages = (int)Math.Ceiling((double)itemsCount / model.PageSize);

                // Page is 1-based; a page past the end gives an empty Items list, while TotalItems
                // still reflects the full set.
                var pagedItems = sortdata.Skip((model.Page - 1) * model.PageSize)
                                   .Take(model.PageSize)
                                   .ToList();


                // The empty check runs after paging, so an empty result set becomes 400 rather
                // than an empty 200 page.
                if (itemsCount == 0)
                {
                    return StatusCode(StatusCodes.Status400BadRequest, new Response { Status = "False", Message = "Bad payload" });
                }

                var data = new PaginatedStatisticViewModel
                {
                    Items = pagedItems,
                    PageNumber = model.Page,
                    PageSize = model.PageSize,
                    TotalItems = itemsCount,
                    TotalPages = totalPages,
                    Filters = processedData2.Filters
                };
                return Ok(data);
            }
            catch (Exception)
            {
                // Unlike Convergence, this handler logs nothing, so the cause of a 500 is lost.
                return StatusCode(StatusCodes.Status500InternalServerError, new Response { Status = "False", Message = "Internal Server Error" });
            }

        }

        /// <summary>
        /// Get data for statistic table based median
        /// </summary>
        /// <param name="StructureId">
        /// StructureId model
        /// </param>
        /// <param name="problemDimension">
        /// Problem dimension HD or LD
        /// </param>
        /// <response code="200">
        /// Returned data for statstic table median
        /// </response>
        /// <response code="400">
        /// Bad request to endpoint. Returned error response.
        /// </response>
        /// <response code="500">
        /// Internal server error. Returned error response.
        /// </response>
        /// <response code="404">
        /// Algorithms not found. Returned error response.
        /// </response>
        [ProducesResponseType(typeof(TableMedianViewmodel), 200)]
        [ProducesResponseType(typeof(Response), 400)]
        [ProducesResponseType(typeof(Response), 404)]
        [ProducesResponseType(typeof(Response), 500)]
        [HttpGet]
        [AllowAnonymous]
        public ActionResult<TableMedianViewmodel> CompareMedian([FromQuery] int StructureId, [FromQuery] string problemDimension)
        {
            try
            {
                // All algorithms of the structure are loaded, and the dimension filter is applied
                // later by the service.
                var data = _context.Algorithms.Where(algorithm => StructureId == algorithm.AlgStructureId).ToList();

                if (data.Count == 0)
                {
                    return StatusCode(StatusCodes.Status404NotFound, new Response { Status = "False", Message = "Algorithms not found" });
                }

                var processedData = _statisticService.PrepareDataBasedOnCategory(data);

                // With no dimension given, the first dimension found in the data is used. If that
                // list is empty, indexing throws and the caller gets a 500.
                if (problemDimension == null)
                {
                    problemDimension = processedData.Filters.ProblemDimensionHelper[0];
                }

                // The median table is computed over every test function found for the structure.
                var calculateData = _statisticService.MedianTableData(processedData.FilteredData, processedData.Filters.TestFuntionsHelper, problemDimension);

                return Ok(calculateData);
            }
            catch (Exception)
            {
                return StatusCode(StatusCodes.Status500InternalServerError, new Response { Status = "False", Message = "Internal Server Error" });
            }
        }

        /// <summary>
        /// Get data for statistic table based FridMan and Wclocxon
        /// </summary>
        /// <param name="StructureId">
        /// StructureId model
        /// </param>
        /// <param name="problemDimension">
        /// Problem dimension HD or LD
        /// </param>
        /// <param name="chosenAlgorithmNames">
        /// List of AlgorithmNames model Viewmodels
        /// </param>
        /// <response code="200">
        /// Returned data for statstic table Fridman and Wclocxon
        /// </response>
        /// <response code="400">
        /// Bad request to endpoint. Returned error response.
        /// </response>
        /// <response code="404">
        /// Algorithms not found. Returned error response.
        /// </response>
        [ProducesResponseType(typeof(TableFriedmanViewmodel), 200)]
        [ProducesResponseType(typeof(Response), 400)]
        [ProducesResponseType(typeof(Response), 404)]
        [HttpPost]
        [AllowAnonymous]
        public ActionResult<TableFriedmanViewmodel> FriedManTest([FromQuery] int StructureId, [FromQuery] string problemDimension, [FromBody] AlgorithmNameFilter chosenAlgorithmNames)
        {
            try
            {
                // The same loading and default-dimension steps as CompareMedian, so the two tables
                // stay built from the same data.
                var data = _context.Algorithms.Where(algorithm => StructureId == algorithm.AlgStructureId).ToList();

                if (data.Count == 0)
                {
                    return StatusCode(StatusCodes.Status404NotFound, new Response { Status = "False", Message = "Algorithms not found" });
                }

                var processedData = _statisticService.PrepareDataBasedOnCategory(data);

                if (problemDimension == null)
                {
                    problemDimension = processedData.Filters.ProblemDimensionHelper[0];
                }

                // A null request body or a test that cannot be computed for the chosen algorithms
                // throws, and every exception here is reported as 400 "Not valid data for test",
                // not 500.
                var calculateData = _statisticService.Friedman(processedData.FilteredData, processedData.Filters.TestFuntionsHelper, problemDimension, chosenAlgorithmNames.filteredAlgorithmNames);

                return Ok(calculateData);
            }
            catch (Exception)
            {
                return StatusCode(StatusCodes.Status400BadRequest, new Response { Status = "False", Message = "Not valid data for test" });
            }
        }

        /// <summary>
        /// Get data for filters for statistic table based on structure
        /// </summary>
        /// <param name="category">
        /// List of StructureID model 
        /// </param>
        /// <response code="200">
        /// Returned data for filters for statistic table
        /// </response>
        /// <response code="400">
        /// Bad request to endpoint. Returned error response.
        /// </response>
        /// <response code="500">
        /// Internal server error. Returned error response.
        /// </response>
        [ProducesResponseType(typeof(FiltersArgs), 200)]
        [ProducesResponseType(typeof(Response), 400)]
        [HttpPost]
        [ProducesResponseType(typeof(Response), 500)]
        [AllowAnonymous]
        public ActionResult<FiltersArgs> FiltersCategory([FromBody] Category category)
        {


            try
            {
                string folderName = Path.Combine(Directory.GetCurrentDirectory(), "wwwroot", "ExtractData");

                // This result is not used further in this action; filters are built per algorithm
                // below.
                List<AlgorithmDataset> processedData = _statisticService.ProcessExtractedData(folderName);
                List<FiltersArgs> argsList = new List<FiltersArgs>();

                // The whole Algorithms table is loaded and filtered in memory by structure id.
                var data = _context.Algorithms.ToList();

                foreach (var algorithm in data)
                {
                    // A null category or StructuresId throws here and ends in the 500 branch.
                    if (category.StructuresId.Contains(algorithm.AlgStructureId))
                    {
                        // Each algorithm's extracted files are found by algorithm name, so a
                        // renamed algorithm without renamed files contributes no filters.
                        var pd = _statisticService.ProcessExtractedData2(folderName, algorithm.Name);

                        var listPd = _statisticService.ExtractDataToFilters(pd);

                        // Algorithms whose data gives no filters return null and are skipped, so
                        // they do not blank the merged result.
                        if (listPd != null)
                        {
                            argsList.Add(listPd);
                        }

                    }
                }
                // The per-algorithm filter sets are merged into one response.
                var filters = _statisticService.ExtractDatafromFilters(argsList);



                return Ok(filters);

            }
            catch
            {
                return StatusCode(StatusCodes.Status500InternalServerError, new Response { Status = "False", Message = "Internal Server Error" });
            }

        }

        /// <summary>
        /// Get data for boxplot graph
        /// </summary>
        /// <param name="model">
        /// Basic filters model
        /// </param>
        /// <response code="200">
        /// Returned data for boxplot graph
        /// </response>
        /// <response code="400">
        /// Bad request to endpoint. Returned error response.
        /// </response>
        /// <response code="404">
        /// Algorithms not found. Returned error response.
        /// </response>
        /// <response code="500">
        /// Internal server error. Returned error response.
        /// </response>
        [ProducesResponseType(typeof(BoxplotGeneralViewModel), 200)]
        [ProducesResponseType(typeof(Response), 400)]
        [ProducesResponseType(typeof(Response), 404)]
        [HttpPost]
        [ProducesResponseType(typeof(Response), 500)]
        [AllowAnonymous]
        public ActionResult<BoxplotGeneralViewModel> Boxplot([FromBody] FiltersBasicDTO model)
        {
            try
            {

                var data = _context.Algorithms.Where(algorithm => model.StructureID == algorithm.AlgStructureId).ToList();

                if (data.Count == 0)
                {
                    return StatusCode(StatusCodes.Status404NotFound, new Response { Status = "False", Message = "Algorithms not found" });
                }

                // The response holds a single boxplot. Each algorithm with non-empty categories
                // overwrites it, so only the last matching algorithm in query order is returned.
                var algorithmBoxPlotModel = new BoxplotGeneralViewModel();
                List<FiltersArgs> argsList = new List<FiltersArgs>();

                foreach (var algorithm in data)
                {
                    // fileName is computed but not used; the data is located by algorithm name.
                    var fileName = Path.GetFileName(algorithm.FileSrc);

                    string folderName = Path.Combine(Directory.GetCurrentDirectory(), "wwwroot", "ExtractData");
                    List<AlgorithmDataset> processedData = _statisticService.ProcessExtractedData2(folderName, algorithm.Name);
                    var boxplotModel = _statisticService.StatisticBoxplot(processedData, model);
                    // An empty or null boxplot leaves the previous one in place, and if none
                    // qualify the model is returned with no boxplot set.
                    if (boxplotModel != null && boxplotModel.categories.Count != 0)
                    {
                        algorithmBoxPlotModel.boxplot = boxplotModel;
                    }
                }

                return Ok(algorithmBoxPlotModel);

            }
            catch (Exception)
            {
                return StatusCode(StatusCodes.Status500InternalServerError, new Response { Status = "Error", Message = "Internal server error" });
            }
        }
    }
}
