/*
 * Five point grouping algorithm choices, valued 0 to 4, for heatmap plot options default
 * instrument options.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsHeatmapSonificationDefaultInstrumentOptionsPointGroupingAlgorithm
{
	Minmax,
	First,
	Last,
	Middle,
	Firstlast,
}
