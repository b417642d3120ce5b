namespace Highsoft.Web.Mvc.Charts;

/// <summary>
/// Minimax is 0 and the default. Firstlast is 4.
/// </summary>
public enum PictorialSeriesSonificationDefaultSpeechOptionsPointGroupingAlgorithm
{
	Minimax,
	First,
	Last,
	Middle,
	Firstlast,
}
