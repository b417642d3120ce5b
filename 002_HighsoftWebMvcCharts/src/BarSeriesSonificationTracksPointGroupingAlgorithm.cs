/*
 * Track grouping options; adding members at the end keeps the existing values stable.
 */
namespace Highsoft.Web.Mvc.Charts
{
	public enum BarSeriesSonificationTracksPointGroupingAlgorithm
	{
		Minmax,
		First,
		Last,
		Middle,
		Firstlast
	}
}
