/*
 * Track grouping choices Minmax, First, Last, Middle and Firstlast are valued 0 through 4.
 */
namespace Highsoft.Web.Mvc.Charts
{
	public enum AreasplinerangeSeriesSonificationTracksPointGroupingAlgorithm
	{
		Minmax,
		First,
		Last,
		Middle,
		Firstlast
	}
}
