/*
 * Declares an enum whose first member, Null, is the zero default; eleven more members follow it.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsTilemapZonesDashStyle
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
