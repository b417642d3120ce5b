/*
 * Overflow handling of treegraph data labels; Justify is zero, Allow one.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public enum TreegraphSeriesDataLabelsOverflow
    {
        Justify,
        Allow
    }
}
