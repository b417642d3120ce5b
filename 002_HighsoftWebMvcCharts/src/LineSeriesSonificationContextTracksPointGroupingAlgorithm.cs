namespace Highsoft.Web.Mvc.Charts;

public enum LineSeriesSonificationContextTracksPointGroupingAlgorithm
{
	Minimax,
	First,
	Last,
	Middle,
	Firstlast,
}
