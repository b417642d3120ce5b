namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Default instrument point grouping for box plots.
	/// </summary>
	public enum BoxplotSeriesSonificationDefaultInstrumentOptionsPointGroupingAlgorithm
	{
		Minimax,
		First,
		Last,
		Middle,
		Firstlast
	}
}
