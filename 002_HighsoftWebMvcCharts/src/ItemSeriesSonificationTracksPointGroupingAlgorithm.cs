namespace Highsoft.Web.Mvc.Charts;

public enum ItemSeriesSonificationTracksPointGroupingAlgorithm
{
	Minimax,
	First,
	Last,
	Middle,
	Firstlast,
}
