/*
 * Zone dash styles, where Null is 0 and Dash is 7.
 */
namespace Highsoft.Web.Mvc.Charts
{
	public enum BoxplotSeriesZonesDashStyle
	{
		Null,
		Solid,
		ShortDash,
		ShortDot,
		ShortDashDot,
		ShortDashDotDot,
		Dot,
		Dash,
		LongDash,
		DashDot,
		LongDashDot,
		LongDashDotDot
	}
}
