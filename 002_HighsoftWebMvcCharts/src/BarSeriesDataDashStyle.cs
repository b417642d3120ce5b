/*
 * Dash styles for individual data points, twelve members, with Null as the zero value.
 */
namespace Highsoft.Web.Mvc.Charts
{
	public enum BarSeriesDataDashStyle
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
