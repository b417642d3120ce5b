namespace Highsoft.Web.Mvc.Charts;

/// <summary>
/// Minimax is 0; reordering the members shifts every numeric value.
/// </summary>
public enum AreaSeriesSonificationPointGroupingAlgorithm
{
	Minimax,
	First,
	Last,
	Middle,
	Firstlast,
}
