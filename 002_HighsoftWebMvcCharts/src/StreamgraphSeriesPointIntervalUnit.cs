/*
 * Point interval units for streamgraph series; Null is zero, ahead of Day.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public enum StreamgraphSeriesPointIntervalUnit
    {
        Null,
        Day,
        Month,
        Year
    }
}
