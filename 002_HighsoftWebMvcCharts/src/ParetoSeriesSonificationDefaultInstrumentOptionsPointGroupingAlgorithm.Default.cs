namespace Highsoft.Web.Mvc.Charts;

/// <summary>
/// Minimax is 0 and the default. Keep the order aligned with the sibling grouping enums.
/// </summary>
public enum ParetoSeriesSonificationDefaultInstrumentOptionsPointGroupingAlgorithm
{
	Minimax,
	First,
	Last,
	Middle,
	Firstlast,
}
