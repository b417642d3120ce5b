/*
 * Declares an enum whose first member, Null, is the zero default; the other eleven members follow
 * it.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsScatter3dDashStyle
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
