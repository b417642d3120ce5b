namespace Highsoft.Web.Mvc.Charts;

/// <summary>
/// Members are valued by position, from Minimax 0 to Firstlast 4.
/// </summary>
public enum ColumnpyramidSeriesSonificationDefaultInstrumentOptionsPointGroupingAlgorithm
{
	Minimax,
	First,
	Last,
	Middle,
	Firstlast,
}
