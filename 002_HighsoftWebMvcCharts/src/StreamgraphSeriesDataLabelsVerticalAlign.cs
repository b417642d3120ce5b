/*
 * Vertical alignment of streamgraph data labels; Top is zero and Bottom is two.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public enum StreamgraphSeriesDataLabelsVerticalAlign
    {
        Top,
        Middle,
        Bottom
    }
}
