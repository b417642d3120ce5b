/*
 * Series dash patterns: Null, value 0, is the unset default, then eleven strokes from Solid to
 * LongDashDotDot.
 */
namespace Highsoft.Web.Mvc.Charts {
    public enum CylinderSeriesDashStyle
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
