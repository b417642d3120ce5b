/*
 * Five point grouping algorithm choices, valued 0 to 4, for scatter plot options sonification.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsScatterSonificationPointGroupingAlgorithm
{
	Minmax,
	First,
	Last,
	Middle,
	Firstlast,
}
