namespace Highsoft.Web.Mvc.Charts;

/// <summary>
/// Minimax is member 0, the value of an unset field of this type.
/// </summary>
public enum ArcdiagramSeriesSonificationDefaultInstrumentOptionsPointGroupingAlgorithm
{
	Minimax,
	First,
	Last,
	Middle,
	Firstlast,
}
