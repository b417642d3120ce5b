/*
 * Stacking modes for streamgraph series; Null comes first, so it is zero.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public enum StreamgraphSeriesStacking
    {
        Null,
        Normal,
        Overlap,
        Percent,
        Stream
    }
}
