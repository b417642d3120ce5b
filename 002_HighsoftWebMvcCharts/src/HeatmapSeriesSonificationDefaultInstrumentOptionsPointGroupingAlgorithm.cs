/*
 * Five point grouping algorithm choices, valued 0 to 4, for heatmap series default instrument
 * options.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum HeatmapSeriesSonificationDefaultInstrumentOptionsPointGroupingAlgorithm
{
	Minmax,
	First,
	Last,
	Middle,
	Firstlast,
}
