namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Per-track sonification point grouping for bell curves.
	/// </summary>
	public enum BellcurveSeriesSonificationTracksPointGroupingAlgorithm
	{
		Minimax,
		First,
		Last,
		Middle,
		Firstlast
	}
}
