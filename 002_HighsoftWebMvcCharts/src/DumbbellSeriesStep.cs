/*
 * Step modes; Null is value 0, followed by Left, Center and Right.
 */
namespace Highsoft.Web.Mvc.Charts {
  public enum DumbbellSeriesStep {
    Null,
    Left,
    Center,
    Right
  }
}
