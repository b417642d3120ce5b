namespace Highsoft.Web.Mvc.Charts;

/// <summary>
/// Minimax is 0 and the default; then First 1 through Firstlast 4.
/// </summary>
public enum PlotOptionsPieSonificationTracksPointGroupingAlgorithm
{
	Minimax,
	First,
	Last,
	Middle,
	Firstlast,
}
