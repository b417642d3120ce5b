/*
 * Horizontal positions for streamgraph data labels; Center comes first, so it is zero.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public enum StreamgraphSeriesDataLabelsPosition
    {
        Center,
        Left,
        Right
    }
}
