/*
 * Stacking modes Null, Normal, Overlap, Percent and Stream are valued 0 through 4.
 */
namespace Highsoft.Web.Mvc.Charts
{
	public enum BarSeriesStacking
	{
		Null,
		Normal,
		Overlap,
		Percent,
		Stream
	}
}
