/*
 * Zone dash styles for tilemap series; Null is zero, so an unset field reads Null rather than
 * Solid.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public enum TilemapSeriesZonesDashStyle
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
