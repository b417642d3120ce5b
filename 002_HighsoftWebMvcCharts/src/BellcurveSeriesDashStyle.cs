/*
 * Series dash styles, twelve in all, numbered in declaration order from Null.
 */
namespace Highsoft.Web.Mvc.Charts
{
	public enum BellcurveSeriesDashStyle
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
