/*
 * Five point grouping algorithm choices, valued 0 to 4, for sankey plot options sonification.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsSankeySonificationPointGroupingAlgorithm
{
	Minmax,
	First,
	Last,
	Middle,
	Firstlast,
}
