namespace Highsoft.Web.Mvc.Charts;

/// <summary>
/// Members are valued by position, Minimax 0 through Firstlast 4.
/// </summary>
public enum HeatmapSeriesSonificationDefaultInstrumentOptionsPointGroupingAlgorithm
{
	Minimax,
	First,
	Last,
	Middle,
	Firstlast,
}
