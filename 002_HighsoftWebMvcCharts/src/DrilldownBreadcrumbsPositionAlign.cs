/*
 * Breadcrumb horizontal alignment; Left is value 0, the default when unset.
 */
namespace Highsoft.Web.Mvc.Charts {
  public enum DrilldownBreadcrumbsPositionAlign {
    Left,
    Center,
    Right
  }
}
