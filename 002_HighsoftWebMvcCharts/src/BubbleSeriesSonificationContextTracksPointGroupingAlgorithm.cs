namespace Highsoft.Web.Mvc.Charts;

/// <summary>
/// Minimax is member 0, so it is the default value.
/// </summary>
public enum BubbleSeriesSonificationContextTracksPointGroupingAlgorithm
{
	Minimax,
	First,
	Last,
	Middle,
	Firstlast,
}
