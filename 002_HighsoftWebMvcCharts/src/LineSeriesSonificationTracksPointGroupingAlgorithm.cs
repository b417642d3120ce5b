namespace Highsoft.Web.Mvc.Charts;

public enum LineSeriesSonificationTracksPointGroupingAlgorithm
{
	Minimax,
	First,
	Last,
	Middle,
	Firstlast,
}
