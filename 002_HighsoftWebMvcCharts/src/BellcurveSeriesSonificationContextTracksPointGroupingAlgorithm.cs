/*
 * Context track grouping choices; Middle is 3 and Firstlast is 4.
 */
namespace Highsoft.Web.Mvc.Charts
{
	public enum BellcurveSeriesSonificationContextTracksPointGroupingAlgorithm
	{
		Minmax,
		First,
		Last,
		Middle,
		Firstlast
	}
}
