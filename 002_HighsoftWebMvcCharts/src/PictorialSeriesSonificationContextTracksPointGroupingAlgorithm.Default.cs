namespace Highsoft.Web.Mvc.Charts;

/// <summary>
/// Minimax is 0 and the default. The five members take 0 to 4 by position.
/// </summary>
public enum PictorialSeriesSonificationContextTracksPointGroupingAlgorithm
{
	Minimax,
	First,
	Last,
	Middle,
	Firstlast,
}
