/*
 * Twelve choices, from Null at 0 through LongDashDotDot at 11, in declared order.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsArearangeZonesDashStyle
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
