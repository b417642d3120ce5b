namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Series-wide point grouping for sonification of an area spline range.
	/// </summary>
	public enum AreasplinerangeSeriesSonificationPointGroupingAlgorithm
	{
		Minimax,
		First,
		Last,
		Middle,
		Firstlast
	}
}
