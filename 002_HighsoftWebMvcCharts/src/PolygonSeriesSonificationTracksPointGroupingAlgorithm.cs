/*
 * Five point grouping algorithm choices, valued 0 to 4, for polygon series sonification tracks.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PolygonSeriesSonificationTracksPointGroupingAlgorithm
{
	Minmax,
	First,
	Last,
	Middle,
	Firstlast,
}
