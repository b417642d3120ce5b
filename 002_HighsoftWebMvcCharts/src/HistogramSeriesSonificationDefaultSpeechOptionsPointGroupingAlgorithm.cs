namespace Highsoft.Web.Mvc.Charts;

public enum HistogramSeriesSonificationDefaultSpeechOptionsPointGroupingAlgorithm
{
	Minimax,
	First,
	Last,
	Middle,
	Firstlast,
}
