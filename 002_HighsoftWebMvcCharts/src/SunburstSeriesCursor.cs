/*
 * Cursor choices for sunburst series; Null is zero, Crosshair five.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public enum SunburstSeriesCursor
    {
        Null,
        Default,
        None,
        Help,
        Pointer,
        Crosshair
    }
}
