/*
 * Defines five grouping choices; reordering members changes their implicit numeric values.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum ParetoSeriesSonificationPointGroupingAlgorithm
{
	Minmax,
	First,
	Last,
	Middle,
	Firstlast,
}
