/*
 * Two ways to find the nearest streamgraph point; X is zero and Xy is one.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public enum StreamgraphSeriesFindNearestPointBy
    {
        X,
        Xy
    }
}
