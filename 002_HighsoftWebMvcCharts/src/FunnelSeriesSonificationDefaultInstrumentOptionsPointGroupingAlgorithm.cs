namespace Highsoft.Web.Mvc.Charts;

/// <summary>
/// Members are numbered by position, from Minimax 0 to Firstlast 4.
/// </summary>
public enum FunnelSeriesSonificationDefaultInstrumentOptionsPointGroupingAlgorithm
{
	Minimax,
	First,
	Last,
	Middle,
	Firstlast,
}
