/*
 * Defines five grouping choices, implicitly numbered 0 to 4 as listed.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PictorialSeriesSonificationPointGroupingAlgorithm
{
	Minmax,
	First,
	Last,
	Middle,
	Firstlast,
}
