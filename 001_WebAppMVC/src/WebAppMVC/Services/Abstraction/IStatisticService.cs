/*
 * Statistics over algorithm result datasets. ProcessExtractedData and ProcessExtractedData2 build
 * AlgorithmDataset lists from a folder, and ReadDataFromDatFile yields Rowdata from one file.
 * These lists can then be filtered by algorithm name, test function, boundary treatment and
 * problem dimension, and shaped into view models. Those view models include filter options,
 * paginated and sorted statistics, boxplots, graph data, and median, mean and Friedman rank
 * tables.
 */
using Microsoft.AspNetCore.Mvc;
using WebAppMVC.Models.Viewmodels.Statistic;

namespace WebAppMVC.Services.Abstraction
{
    public interface IStatisticService
    {
        /// <summary>
        /// Takes single values for test function, boundary treatment and dimension, whereas the
        /// Lists variant takes a list for each.
        /// </summary>
        List<AlgorithmDataset> MapFilterDataToStructure(List<AlgorithmDataset> data, List<string> algorithmName, string testFunction, string boundaryTreatment, string problemDimension);
        List<AlgorithmDataset> MapFilterDataToStructureLists(List<AlgorithmDataset> data, List<string> algorithmName, List<string> testFunction, List<string> boundaryTreatment, List<string> problemDimension);
        public List<AlgorithmDataset> ProcessExtractedData(string extractFolder);
        public List<Rowdata> ReadDataFromDatFile(string datFilePath);
        string GetInfoFromFileName(string fileName, int position);
        List<double> GenerateXDataForGraph(string problemDimension);
        FiltersArgs ExtractDataToFilters(List<AlgorithmDataset> model);
        FiltersArgs ExtractDatafromFilters(List<FiltersArgs> model);
        public PaginatedStatisticViewModel Statistic(List<AlgorithmDataset> dataset, [FromBody] PageViewModel viewmodel);
        public StatisticData MapDataToStatistic(FileData datFilePath);

        List<StatisticModel> SortData(List<StatisticModel> data, string column, string direction);
        BoxplotViewModel StatisticBoxplot(List<AlgorithmDataset> dataset, FiltersBasicDTO model);
        List<AlgorithmDataset> ProcessExtractedData2(string directoryPath, string name);
        /// <summary>
        /// Unlike GenerateXDataForGraph, this variant also takes a structure id, so the x values
        /// can depend on the structure.
        /// </summary>
        public List<double> GenerateXDataForGraph2(int algStructureId, string problemDimension);
        /// <summary>
        /// Returns a single AlgorithmDataset instead of a list.
        /// </summary>
        AlgorithmDataset MapFilterDataToStructure2(List<AlgorithmDataset> data, List<string> algorithmNames, string testFunction, string boundaryTreatment, string problemDimension);
        GraphDataViewModel PrepareDataBasedOnCategory(List<Models.Algorithms> filteredAlgorithms);
        TableMedianViewmodel MedianTableData(List<AlgorithmDataset> filteredData, List<string> testFuntionsHelper, string problemDimension);
        public GraphDataViewModel ProcessDataBasedOnFiltersParameters(List<Models.Algorithms> filteredAlgorithms, FilterParameters filterParameters);
        public TableFriedmanViewmodel MeanTableData(List<AlgorithmDataset> filteredData, List<string> testFuntionsHelper, string problemDimension, List<string> acceptedAlgorithmNames);

        /// <summary>
        /// Takes a Friedman table and returns a Friedman table, so it can run on the output of
        /// MeanTableData or Friedman.
        /// </summary>
        TableFriedmanViewmodel ComputeRanksFriedman(TableFriedmanViewmodel model);

        public TableFriedmanViewmodel Friedman(List<AlgorithmDataset> filteredData, List<string> testFuntionsHelper, string problemDimension, List<string> acceptedAlgorithmNames);

    }
}
