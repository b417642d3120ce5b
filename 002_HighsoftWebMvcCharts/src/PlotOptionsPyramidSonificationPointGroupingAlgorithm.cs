namespace Highsoft.Web.Mvc.Charts;

/// <summary>
/// Minimax is 0 and the default; values follow declared order up to 4.
/// </summary>
public enum PlotOptionsPyramidSonificationPointGroupingAlgorithm
{
	Minimax,
	First,
	Last,
	Middle,
	Firstlast,
}
