namespace Highsoft.Web.Mvc.Charts;

public enum NetworkgraphSeriesSonificationDefaultInstrumentOptionsPointGroupingAlgorithm
{
	Minimax,
	First,
	Last,
	Middle,
	Firstlast,
}
