namespace Highsoft.Web.Mvc.Charts;

/// <summary>
/// Minimax is 0 and the default, matching the other grouping algorithm enums.
/// </summary>
public enum PackedbubbleSeriesSonificationTracksPointGroupingAlgorithm
{
	Minimax,
	First,
	Last,
	Middle,
	Firstlast,
}
