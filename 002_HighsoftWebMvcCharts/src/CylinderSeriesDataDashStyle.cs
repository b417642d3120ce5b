/*
 * Per-point dash patterns: Null is value 0 and the unset default, followed by eleven named
 * strokes.
 */
namespace Highsoft.Web.Mvc.Charts {
    public enum CylinderSeriesDataDashStyle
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
