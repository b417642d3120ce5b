/*
 * Twelve dash styles are numbered 0 to 11, so an unset field holds Null.
 */
namespace Highsoft.Web.Mvc.Charts
{
	public enum AreasplineSeriesZonesDashStyle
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
