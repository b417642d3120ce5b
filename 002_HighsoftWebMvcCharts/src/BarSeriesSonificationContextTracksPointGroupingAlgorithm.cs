/*
 * Context track grouping choices; First is value 1 and Last is value 2.
 */
namespace Highsoft.Web.Mvc.Charts
{
	public enum BarSeriesSonificationContextTracksPointGroupingAlgorithm
	{
		Minmax,
		First,
		Last,
		Middle,
		Firstlast
	}
}
