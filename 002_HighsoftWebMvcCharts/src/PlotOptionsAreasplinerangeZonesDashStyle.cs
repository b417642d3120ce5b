/*
 * Twelve choices, Null at 0 up to LongDashDotDot at 11, by declaration order.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsAreasplinerangeZonesDashStyle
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
	LongDashDotDot,
}
