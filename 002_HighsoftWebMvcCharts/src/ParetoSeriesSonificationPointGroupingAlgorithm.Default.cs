namespace Highsoft.Web.Mvc.Charts;

/// <summary>
/// Minimax is 0 and the default. Inserting a member shifts every later value.
/// </summary>
public enum ParetoSeriesSonificationPointGroupingAlgorithm
{
	Minimax,
	First,
	Last,
	Middle,
	Firstlast,
}
