/*
 * Data label positions; Center comes first, so an unset field holds Center.
 */
namespace Highsoft.Web.Mvc.Charts {
  public enum CylinderSeriesDataLabelsPosition {
    Center,
    Left,
    Right
  }
}
