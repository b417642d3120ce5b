/*
 * Tooltip header shapes; Callout is zero, so it is the default.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public enum TooltipHeaderShape
    {
        Callout,
        Rect
    }
}
