/*
 * Legend symbol shapes; AreaMarker comes first, so unset fields hold it.
 */
namespace Highsoft.Web.Mvc.Charts {
  public enum CylinderSeriesLegendSymbol {
    AreaMarker,
    LineMarker,
    Rectangle
  }
}
