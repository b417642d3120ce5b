/*
 * Five point grouping algorithm choices, valued 0 to 4, for spline plot options sonification.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsSplineSonificationPointGroupingAlgorithm
{
	Minmax,
	First,
	Last,
	Middle,
	Firstlast,
}
