/*
 * Five point grouping algorithm choices, valued 0 to 4, for polygon series context tracks.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PolygonSeriesSonificationContextTracksPointGroupingAlgorithm
{
	Minmax,
	First,
	Last,
	Middle,
	Firstlast,
}
