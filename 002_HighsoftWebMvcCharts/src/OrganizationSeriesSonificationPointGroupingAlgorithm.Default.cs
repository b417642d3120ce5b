/*
 * Defines five grouping choices whose default value is Minmax, numbered zero.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum OrganizationSeriesSonificationPointGroupingAlgorithm
{
	Minmax,
	First,
	Last,
	Middle,
	Firstlast,
}
