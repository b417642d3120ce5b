namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Series-wide sonification point grouping for bars.
	/// </summary>
	public enum BarSeriesSonificationPointGroupingAlgorithm
	{
		Minimax,
		First,
		Last,
		Middle,
		Firstlast
	}
}
