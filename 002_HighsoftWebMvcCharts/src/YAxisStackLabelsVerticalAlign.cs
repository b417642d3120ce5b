/*
 * Vertical alignment choices for y-axis stack labels; Null, listed first, is the zero default.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts
{
    public enum YAxisStackLabelsVerticalAlign {
        Null,
        Top,
        Middle,
        Bottom
    }
}
