/*
 * Dash patterns for the series line, running from Null through LongDashDotDot.
 */
namespace Highsoft.Web.Mvc.Charts
{
	public enum BoxplotSeriesDashStyle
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
