/*
 * Nearest point search by X or Xy; X is value 0, the unset default.
 */
namespace Highsoft.Web.Mvc.Charts {
  public enum ErrorbarSeriesFindNearestPointBy {
    X,
    Xy
  }
}
