/*
 * Five point grouping algorithm choices, valued 0 to 4, for column series sonification.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum ColumnSeriesSonificationPointGroupingAlgorithm
{
	Minmax,
	First,
	Last,
	Middle,
	Firstlast,
}
