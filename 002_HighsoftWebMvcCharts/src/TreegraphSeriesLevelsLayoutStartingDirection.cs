/*
 * Starting direction of treegraph level layout; Vertical is the zero value.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public enum TreegraphSeriesLevelsLayoutStartingDirection
    {
        Vertical,
        Horizontal
    }
}
