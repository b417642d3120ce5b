/*
 * Data label overflow handling; Justify is value 0, the default when unset.
 */
namespace Highsoft.Web.Mvc.Charts {
  public enum ErrorbarSeriesDataLabelsOverflow {
    Justify,
    Allow
  }
}
