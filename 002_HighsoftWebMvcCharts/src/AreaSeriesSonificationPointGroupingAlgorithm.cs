/*
 * Five point grouping algorithm choices, valued 0 to 4, for area series sonification.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum AreaSeriesSonificationPointGroupingAlgorithm
{
	Minmax,
	First,
	Last,
	Middle,
	Firstlast,
}
