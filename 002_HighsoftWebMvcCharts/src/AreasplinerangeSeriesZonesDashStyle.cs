/*
 * Twelve zone dash styles, where Null is 0 and LongDashDotDot is 11.
 */
namespace Highsoft.Web.Mvc.Charts
{
	public enum AreasplinerangeSeriesZonesDashStyle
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
