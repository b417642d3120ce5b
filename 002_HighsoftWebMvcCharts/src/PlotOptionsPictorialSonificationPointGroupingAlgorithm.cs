/*
 * Five point grouping algorithm choices, valued 0 to 4, for pictorial plot options sonification.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsPictorialSonificationPointGroupingAlgorithm
{
	Minmax,
	First,
	Last,
	Middle,
	Firstlast,
}
