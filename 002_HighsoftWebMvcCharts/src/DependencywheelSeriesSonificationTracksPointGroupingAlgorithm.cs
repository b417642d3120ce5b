namespace Highsoft.Web.Mvc.Charts {
  /// <summary>
  /// Minimax is first, so an unset field holds Minimax (value 0).
  /// </summary>
  public enum DependencywheelSeriesSonificationTracksPointGroupingAlgorithm {
    Minimax,
    First,
    Last,
    Middle,
    Firstlast
  }
}
