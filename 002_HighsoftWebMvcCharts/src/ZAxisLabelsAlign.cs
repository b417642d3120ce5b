/*
 * Label alignment choices for the z-axis; Null, listed first, is the zero default.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts
{
    public enum ZAxisLabelsAlign {
        Null,
        Left,
        Center,
        Right
    }
}
