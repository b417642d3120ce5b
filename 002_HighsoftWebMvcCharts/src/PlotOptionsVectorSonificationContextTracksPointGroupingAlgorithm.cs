/*
 * Five point grouping algorithm choices, valued 0 to 4, for vector plot options context tracks.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsVectorSonificationContextTracksPointGroupingAlgorithm
{
	Minmax,
	First,
	Last,
	Middle,
	Firstlast,
}
