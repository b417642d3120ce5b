/*
 * Vertical alignment of the title; Null is zero, ahead of Top.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public enum TitleVerticalAlign
    {
        Null,
        Top,
        Middle,
        Bottom
    }
}
