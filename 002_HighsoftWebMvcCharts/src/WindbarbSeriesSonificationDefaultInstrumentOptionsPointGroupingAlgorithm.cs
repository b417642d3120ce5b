/*
 * Five point grouping algorithm choices, valued 0 to 4, for windbarb series default instrument
 * options.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum WindbarbSeriesSonificationDefaultInstrumentOptionsPointGroupingAlgorithm
{
	Minmax,
	First,
	Last,
	Middle,
	Firstlast,
}
