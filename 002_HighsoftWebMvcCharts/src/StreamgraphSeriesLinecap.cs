/*
 * Line cap styles for streamgraph series; an unset field reads as Round.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public enum StreamgraphSeriesLinecap
    {
        Round,
        Square
    }
}
