/*
 * Horizontal data label alignment choices; Left is value 0, so an unset field means Left.
 */
namespace Highsoft.Web.Mvc.Charts {
  public enum ColumnrangeSeriesDataLabelsAlign {
    Left,
    Center,
    Right
  }
}
