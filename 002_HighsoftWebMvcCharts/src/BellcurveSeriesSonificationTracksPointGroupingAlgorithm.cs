/*
 * Track grouping algorithm; casting an int outside 0 to 4 yields no named member.
 */
namespace Highsoft.Web.Mvc.Charts
{
	public enum BellcurveSeriesSonificationTracksPointGroupingAlgorithm
	{
		Minmax,
		First,
		Last,
		Middle,
		Firstlast
	}
}
