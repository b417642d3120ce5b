/*
 * Five grouping choices are numbered 0 to 4 in declaration order, starting with Minmax.
 */
namespace Highsoft.Web.Mvc.Charts
{
	public enum AreasplineSeriesSonificationPointGroupingAlgorithm
	{
		Minmax,
		First,
		Last,
		Middle,
		Firstlast
	}
}
