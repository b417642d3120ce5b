namespace Highsoft.Web.Mvc.Charts;

/// <summary>
/// Minimax is 0 and the default. Keep this order matching the other grouping enums.
/// </summary>
public enum OrganizationSeriesSonificationDefaultInstrumentOptionsPointGroupingAlgorithm
{
	Minimax,
	First,
	Last,
	Middle,
	Firstlast,
}
