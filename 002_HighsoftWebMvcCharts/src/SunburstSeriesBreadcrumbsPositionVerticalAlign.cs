/*
 * Vertical alignment of sunburst breadcrumbs; Top holds the zero value.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public enum SunburstSeriesBreadcrumbsPositionVerticalAlign
    {
        Top,
        Middle,
        Bottom
    }
}
