namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Default instrument point grouping for bars.
	/// </summary>
	public enum BarSeriesSonificationDefaultInstrumentOptionsPointGroupingAlgorithm
	{
		Minimax,
		First,
		Last,
		Middle,
		Firstlast
	}
}
