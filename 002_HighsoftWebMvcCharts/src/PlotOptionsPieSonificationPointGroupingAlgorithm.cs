/*
 * Five point grouping algorithm choices, valued 0 to 4, for pie plot options sonification.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsPieSonificationPointGroupingAlgorithm
{
	Minmax,
	First,
	Last,
	Middle,
	Firstlast,
}
