/*
 * Five point grouping algorithm choices, valued 0 to 4, for polygon series default instrument
 * options.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PolygonSeriesSonificationDefaultInstrumentOptionsPointGroupingAlgorithm
{
	Minmax,
	First,
	Last,
	Middle,
	Firstlast,
}
