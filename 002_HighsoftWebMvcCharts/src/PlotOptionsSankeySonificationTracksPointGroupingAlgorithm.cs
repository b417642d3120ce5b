/*
 * Five point grouping algorithm choices, valued 0 to 4, for sankey plot options sonification
 * tracks.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsSankeySonificationTracksPointGroupingAlgorithm
{
	Minmax,
	First,
	Last,
	Middle,
	Firstlast,
}
