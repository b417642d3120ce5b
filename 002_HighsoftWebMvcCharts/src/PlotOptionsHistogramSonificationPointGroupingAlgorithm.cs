/*
 * Five point grouping algorithm choices, valued 0 to 4, for histogram plot options sonification.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsHistogramSonificationPointGroupingAlgorithm
{
	Minmax,
	First,
	Last,
	Middle,
	Firstlast,
}
