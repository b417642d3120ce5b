/*
 * Five point grouping algorithm choices, valued 0 to 4, for treegraph plot options context tracks.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsTreegraphSonificationContextTracksPointGroupingAlgorithm
{
	Minmax,
	First,
	Last,
	Middle,
	Firstlast,
}
