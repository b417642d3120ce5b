/*
 * Legend symbol shapes for sunburst series; AreaMarker holds the zero value.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public enum SunburstSeriesLegendSymbol
    {
        AreaMarker,
        LineMarker,
        Rectangle
    }
}
