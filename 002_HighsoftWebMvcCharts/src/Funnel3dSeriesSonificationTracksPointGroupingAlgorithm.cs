namespace Highsoft.Web.Mvc.Charts;

/// <summary>
/// Five members valued 0 to 4, with Minimax first.
/// </summary>
public enum Funnel3dSeriesSonificationTracksPointGroupingAlgorithm
{
	Minimax,
	First,
	Last,
	Middle,
	Firstlast,
}
