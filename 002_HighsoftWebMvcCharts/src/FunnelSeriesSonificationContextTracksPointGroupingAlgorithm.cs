namespace Highsoft.Web.Mvc.Charts;

/// <summary>
/// Minimax is member 0; reordering changes every numeric value.
/// </summary>
public enum FunnelSeriesSonificationContextTracksPointGroupingAlgorithm
{
	Minimax,
	First,
	Last,
	Middle,
	Firstlast,
}
