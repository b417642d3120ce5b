/*
 * Zone dash styles for Packedbubble series; Null takes the zero value.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PackedbubbleSeriesZonesDashStyle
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
