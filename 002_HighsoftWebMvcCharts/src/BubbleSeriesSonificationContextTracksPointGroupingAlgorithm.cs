/*
 * Five point grouping algorithm choices, valued 0 to 4, for bubble series context tracks.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum BubbleSeriesSonificationContextTracksPointGroupingAlgorithm
{
	Minmax,
	First,
	Last,
	Middle,
	Firstlast,
}
