/*
 * Context track grouping choices, defaulting to Minmax when unset.
 */
namespace Highsoft.Web.Mvc.Charts
{
	public enum BoxplotSeriesSonificationContextTracksPointGroupingAlgorithm
	{
		Minmax,
		First,
		Last,
		Middle,
		Firstlast
	}
}
