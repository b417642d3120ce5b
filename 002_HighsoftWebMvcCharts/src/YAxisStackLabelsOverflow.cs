/*
 * Two overflow choices for y-axis stack labels; Justify is value zero.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts
{
    public enum YAxisStackLabelsOverflow {
        Justify,
        Allow
    }
}
