/*
 * Dash patterns for y-axis plot lines, from Solid through LongDashDotDot; Null comes first, so it
 * is the zero value that a field of this type holds by default.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts
{
    public enum YAxisPlotLinesDashStyle {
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
