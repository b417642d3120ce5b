/*
 * Five point grouping algorithm choices, valued 0 to 4, for treegraph plot options sonification.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsTreegraphSonificationPointGroupingAlgorithm
{
	Minmax,
	First,
	Last,
	Middle,
	Firstlast,
}
