/*
 * Zone dash styles; Null is the zero member and Solid is 1.
 */
namespace Highsoft.Web.Mvc.Charts
{
	public enum BarSeriesZonesDashStyle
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
