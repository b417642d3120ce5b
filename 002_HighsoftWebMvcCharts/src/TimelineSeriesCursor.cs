/*
 * Cursor choices for timeline series; Null is zero, Pointer four.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public enum TimelineSeriesCursor
    {
        Null,
        Default,
        None,
        Help,
        Pointer,
        Crosshair
    }
}
