namespace Highsoft.Web.Mvc.Charts;

/// <summary>
/// Minimax is 0; reordering the members shifts every value.
/// </summary>
public enum ColumnSeriesSonificationPointGroupingAlgorithm
{
	Minimax,
	First,
	Last,
	Middle,
	Firstlast,
}
