namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Per-track sonification point grouping for box plots.
	/// </summary>
	public enum BoxplotSeriesSonificationTracksPointGroupingAlgorithm
	{
		Minimax,
		First,
		Last,
		Middle,
		Firstlast
	}
}
