/*
 * Five point grouping algorithm choices, valued 0 to 4, for arearange plot options sonification.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsArearangeSonificationPointGroupingAlgorithm
{
	Minmax,
	First,
	Last,
	Middle,
	Firstlast,
}
