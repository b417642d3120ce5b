/*
 * Five point grouping algorithm choices, valued 0 to 4, for bubble series sonification.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum BubbleSeriesSonificationPointGroupingAlgorithm
{
	Minmax,
	First,
	Last,
	Middle,
	Firstlast,
}
