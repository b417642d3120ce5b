/*
 * Five point grouping algorithm choices, valued 0 to 4, for item plot options context tracks.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsItemSonificationContextTracksPointGroupingAlgorithm
{
	Minmax,
	First,
	Last,
	Middle,
	Firstlast,
}
