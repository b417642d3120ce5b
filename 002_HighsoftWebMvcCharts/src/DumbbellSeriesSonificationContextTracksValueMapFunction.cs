/*
 * Value mapping functions; Linear is value 0, so an unset field holds Linear.
 */
namespace Highsoft.Web.Mvc.Charts {
  public enum DumbbellSeriesSonificationContextTracksValueMapFunction {
    Linear,
    Logarithmic
  }
}
