namespace Highsoft.Web.Mvc.Charts;

/// <summary>
/// Minimax is the default, being member 0 of five.
/// </summary>
public enum GaugeSeriesSonificationTracksPointGroupingAlgorithm
{
	Minimax,
	First,
	Last,
	Middle,
	Firstlast,
}
