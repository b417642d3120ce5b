/*
 * Drill-up button vertical alignment; Top is value 0, so unset means Top.
 */
namespace Highsoft.Web.Mvc.Charts {
  public enum DrilldownDrillUpButtonPositionVerticalAlign {
    Top,
    Middle,
    Bottom
  }
}
