/*
 * Names twelve dash styles for zones; Null is zero, the default value.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum NetworkgraphSeriesZonesDashStyle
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
