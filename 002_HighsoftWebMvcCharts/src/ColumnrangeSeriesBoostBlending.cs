/*
 * Names the boost blending modes; Undefined is value 0, the unset default.
 */
namespace Highsoft.Web.Mvc.Charts {
  public enum ColumnrangeSeriesBoostBlending {
    Undefined,
    Add,
    Multiply,
    Darken
  }
}
