/*
 * Five point grouping algorithm choices, valued 0 to 4, for vector series sonification.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum VectorSeriesSonificationPointGroupingAlgorithm
{
	Minmax,
	First,
	Last,
	Middle,
	Firstlast,
}
