namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Default speech point grouping for bell curves.
	/// </summary>
	public enum BellcurveSeriesSonificationDefaultSpeechOptionsPointGroupingAlgorithm
	{
		Minimax,
		First,
		Last,
		Middle,
		Firstlast
	}
}
