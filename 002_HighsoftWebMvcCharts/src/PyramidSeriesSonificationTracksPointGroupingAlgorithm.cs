namespace Highsoft.Web.Mvc.Charts;

/// <summary>
/// Underlying values run from zero in declaration order, so reordering changes them.
/// </summary>
public enum PyramidSeriesSonificationTracksPointGroupingAlgorithm
{
	Minimax,
	First,
	Last,
	Middle,
	Firstlast,
}
