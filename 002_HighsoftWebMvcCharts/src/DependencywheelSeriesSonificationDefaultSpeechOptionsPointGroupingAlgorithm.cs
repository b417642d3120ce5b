namespace Highsoft.Web.Mvc.Charts {
  /// <summary>
  /// Minimax is first, so an unset field holds Minimax (value 0).
  /// </summary>
  public enum DependencywheelSeriesSonificationDefaultSpeechOptionsPointGroupingAlgorithm {
    Minimax,
    First,
    Last,
    Middle,
    Firstlast
  }
}
