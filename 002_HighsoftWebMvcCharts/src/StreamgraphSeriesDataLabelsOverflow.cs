/*
 * Overflow choices for streamgraph data labels; Justify holds the zero value.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public enum StreamgraphSeriesDataLabelsOverflow
    {
        Justify,
        Allow
    }
}
