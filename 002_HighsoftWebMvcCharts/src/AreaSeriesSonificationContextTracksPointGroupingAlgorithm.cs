namespace Highsoft.Web.Mvc.Charts;

/// <summary>
/// Firstlast is the last member with value 4, and Minimax is 0.
/// </summary>
public enum AreaSeriesSonificationContextTracksPointGroupingAlgorithm
{
	Minimax,
	First,
	Last,
	Middle,
	Firstlast,
}
