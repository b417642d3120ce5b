/*
 * Twelve zone dash styles; inserting a member shifts every later numeric value.
 */
namespace Highsoft.Web.Mvc.Charts
{
	public enum BellcurveSeriesZonesDashStyle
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
