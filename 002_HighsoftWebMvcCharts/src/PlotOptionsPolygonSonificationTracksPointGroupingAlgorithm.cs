/*
 * Five point grouping algorithm choices, valued 0 to 4, for polygon plot options sonification
 * tracks.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsPolygonSonificationTracksPointGroupingAlgorithm
{
	Minmax,
	First,
	Last,
	Middle,
	Firstlast,
}
