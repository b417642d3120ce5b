/*
 * Five point grouping algorithm choices, valued 0 to 4, for pyramid plot options sonification.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsPyramidSonificationPointGroupingAlgorithm
{
	Minmax,
	First,
	Last,
	Middle,
	Firstlast,
}
