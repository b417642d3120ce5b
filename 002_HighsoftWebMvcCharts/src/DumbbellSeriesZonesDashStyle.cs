/*
 * Zone dash patterns: eleven strokes after Null, which is value 0 and the unset default.
 */
namespace Highsoft.Web.Mvc.Charts {
  public enum DumbbellSeriesZonesDashStyle {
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
