namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Context track point grouping for bar sonification.
	/// </summary>
	public enum BarSeriesSonificationContextTracksPointGroupingAlgorithm
	{
		Minimax,
		First,
		Last,
		Middle,
		Firstlast
	}
}
