/*
 * Series grouping choices; Firstlast is value 4, placed after Middle.
 */
namespace Highsoft.Web.Mvc.Charts
{
	public enum BarSeriesSonificationPointGroupingAlgorithm
	{
		Minmax,
		First,
		Last,
		Middle,
		Firstlast
	}
}
