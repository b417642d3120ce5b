/*
 * Link color modes; From is value 0, so an unset field holds From.
 */
namespace Highsoft.Web.Mvc.Charts {
  public enum DependencywheelSeriesLinkColorMode {
    From,
    Gradient,
    To
  }
}
