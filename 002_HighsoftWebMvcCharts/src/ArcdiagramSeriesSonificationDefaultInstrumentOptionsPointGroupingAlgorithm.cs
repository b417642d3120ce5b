/*
 * Five point grouping algorithm choices, valued 0 to 4, for arcdiagram series default instrument
 * options.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum ArcdiagramSeriesSonificationDefaultInstrumentOptionsPointGroupingAlgorithm
{
	Minmax,
	First,
	Last,
	Middle,
	Firstlast,
}
