/*
 * Five point grouping algorithm choices, valued 0 to 4, for funnel series default instrument
 * options.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum FunnelSeriesSonificationDefaultInstrumentOptionsPointGroupingAlgorithm
{
	Minmax,
	First,
	Last,
	Middle,
	Firstlast,
}
