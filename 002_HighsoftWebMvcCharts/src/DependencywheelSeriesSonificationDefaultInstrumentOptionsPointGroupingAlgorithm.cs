namespace Highsoft.Web.Mvc.Charts {
  /// <summary>
  /// Minmax is first, so an unset field holds Minmax (value 0).
  /// </summary>
  public enum DependencywheelSeriesSonificationDefaultInstrumentOptionsPointGroupingAlgorithm {
    Minmax,
    First,
    Last,
    Middle,
    Firstlast
  }
}
