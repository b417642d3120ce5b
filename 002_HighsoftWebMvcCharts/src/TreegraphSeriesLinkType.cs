/*
 * Link drawing types for treegraph series; Default holds the zero value.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public enum TreegraphSeriesLinkType
    {
        Default,
        Curved,
        Straight
    }
}
