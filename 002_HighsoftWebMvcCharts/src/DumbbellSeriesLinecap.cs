/*
 * Line cap shapes; Round is value 0, the default for unset fields.
 */
namespace Highsoft.Web.Mvc.Charts {
  public enum DumbbellSeriesLinecap {
    Round,
    Square
  }
}
