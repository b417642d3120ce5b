namespace Highsoft.Web.Mvc.Charts;

/// <summary>
/// Members take the values 0 to 4 in this order; reordering renumbers them.
/// </summary>
public enum XrangeSeriesSonificationContextTracksPointGroupingAlgorithm
{
	Minimax,
	First,
	Last,
	Middle,
	Firstlast,
}
