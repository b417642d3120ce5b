/*
 * Five point grouping algorithm choices, valued 0 to 4, for vector plot options sonification.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsVectorSonificationPointGroupingAlgorithm
{
	Minmax,
	First,
	Last,
	Middle,
	Firstlast,
}
