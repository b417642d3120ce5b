namespace Highsoft.Web.Mvc.Charts {
  /// <summary>
  /// Minmax is first, so an unset field holds Minmax (value 0).
  /// </summary>
  public enum DumbbellSeriesSonificationDefaultSpeechOptionsPointGroupingAlgorithm {
    Minmax,
    First,
    Last,
    Middle,
    Firstlast
  }
}
