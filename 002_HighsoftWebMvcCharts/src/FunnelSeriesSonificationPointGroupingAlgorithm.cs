/*
 * Five point grouping algorithm choices, valued 0 to 4, for funnel series sonification.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum FunnelSeriesSonificationPointGroupingAlgorithm
{
	Minmax,
	First,
	Last,
	Middle,
	Firstlast,
}
