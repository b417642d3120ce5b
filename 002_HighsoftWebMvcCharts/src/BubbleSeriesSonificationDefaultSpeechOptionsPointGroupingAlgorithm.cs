namespace Highsoft.Web.Mvc.Charts;

/// <summary>
/// Members are numbered 0 to 4 by position, Minimax first.
/// </summary>
public enum BubbleSeriesSonificationDefaultSpeechOptionsPointGroupingAlgorithm
{
	Minimax,
	First,
	Last,
	Middle,
	Firstlast,
}
