/*
 * Three horizontal alignment choices for z-axis plot line labels; Left is value zero.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts
{
    public enum ZAxisPlotLinesLabelAlign {
        Left,
        Center,
        Right
    }
}
