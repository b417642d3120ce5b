/*
 * Vertical alignment of the subtitle; Null is zero, ahead of Top.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public enum SubtitleVerticalAlign
    {
        Null,
        Top,
        Middle,
        Bottom
    }
}
