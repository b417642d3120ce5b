/*
 * Twelve series dash styles; Solid is 1, after the default Null.
 */
namespace Highsoft.Web.Mvc.Charts
{
	public enum BubbleSeriesDashStyle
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
