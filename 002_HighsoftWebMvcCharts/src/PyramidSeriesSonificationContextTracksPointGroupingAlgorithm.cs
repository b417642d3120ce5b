namespace Highsoft.Web.Mvc.Charts;

/// <summary>
/// Underlying values run from zero in declaration order, so reordering changes them.
/// </summary>
public enum PyramidSeriesSonificationContextTracksPointGroupingAlgorithm
{
	Minimax,
	First,
	Last,
	Middle,
	Firstlast,
}
