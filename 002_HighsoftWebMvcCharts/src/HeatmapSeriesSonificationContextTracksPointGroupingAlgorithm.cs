/*
 * Five point grouping algorithm choices, valued 0 to 4, for heatmap series context tracks.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum HeatmapSeriesSonificationContextTracksPointGroupingAlgorithm
{
	Minmax,
	First,
	Last,
	Middle,
	Firstlast,
}
