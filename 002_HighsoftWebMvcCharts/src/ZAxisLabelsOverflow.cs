/*
 * Two overflow choices for z-axis labels; Allow is value zero, the reverse of the y-axis stack
 * label order.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts
{
    public enum ZAxisLabelsOverflow {
        Allow,
        Justify
    }
}
