namespace Highsoft.Web.Mvc.Charts;

/// <summary>
/// Implicit values run 0 to 4 in order; Minimax is 0, the default.
/// </summary>
public enum PlotOptionsAreasplinerangeSonificationDefaultInstrumentOptionsPointGroupingAlgorithm
{
	Minimax,
	First,
	Last,
	Middle,
	Firstlast,
}
