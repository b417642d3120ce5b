/*
 * Twelve line dash patterns valued 0 to 11, where the enum's zero value is Null.
 */
namespace Highsoft.Web.Mvc.Charts
{
	public enum AreasplinerangeSeriesDashStyle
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
