/*
 * Five point grouping algorithm choices, valued 0 to 4, for treemap series default instrument
 * options.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum TreemapSeriesSonificationDefaultInstrumentOptionsPointGroupingAlgorithm
{
	Minmax,
	First,
	Last,
	Middle,
	Firstlast,
}
