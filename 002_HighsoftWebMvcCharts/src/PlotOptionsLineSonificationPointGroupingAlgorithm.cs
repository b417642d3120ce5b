/*
 * Five point grouping algorithm choices, valued 0 to 4, for line plot options sonification.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsLineSonificationPointGroupingAlgorithm
{
	Minmax,
	First,
	Last,
	Middle,
	Firstlast,
}
