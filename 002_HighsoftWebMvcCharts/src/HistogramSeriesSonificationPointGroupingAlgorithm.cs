namespace Highsoft.Web.Mvc.Charts;

public enum HistogramSeriesSonificationPointGroupingAlgorithm
{
	Minimax,
	First,
	Last,
	Middle,
	Firstlast,
}
