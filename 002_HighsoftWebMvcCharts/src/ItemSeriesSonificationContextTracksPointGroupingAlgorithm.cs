namespace Highsoft.Web.Mvc.Charts;

public enum ItemSeriesSonificationContextTracksPointGroupingAlgorithm
{
	Minimax,
	First,
	Last,
	Middle,
	Firstlast,
}
