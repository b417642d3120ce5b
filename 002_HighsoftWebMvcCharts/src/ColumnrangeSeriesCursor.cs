/*
 * Lists the cursor choices; Null comes first, so an unset field holds Null.
 */
namespace Highsoft.Web.Mvc.Charts {
  public enum ColumnrangeSeriesCursor {
    Null,
    Default,
    None,
    Help,
    Pointer,
    Crosshair
  }
}
