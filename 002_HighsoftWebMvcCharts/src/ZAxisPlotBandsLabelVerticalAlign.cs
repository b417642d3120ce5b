/*
 * Three vertical alignment choices for z-axis plot band labels; Top is value zero.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts
{
    public enum ZAxisPlotBandsLabelVerticalAlign {
        Top,
        Middle,
        Bottom
    }
}
