namespace Highsoft.Web.Mvc.Charts;

/// <summary>
/// Five members, valued 0 to 4 in declaration order.
/// </summary>
public enum AreaSeriesSonificationDefaultSpeechOptionsPointGroupingAlgorithm
{
	Minimax,
	First,
	Last,
	Middle,
	Firstlast,
}
