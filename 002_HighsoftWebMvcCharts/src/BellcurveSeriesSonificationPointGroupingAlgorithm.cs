/*
 * Series grouping algorithm; the members carry implicit values 0 to 4.
 */
namespace Highsoft.Web.Mvc.Charts
{
	public enum BellcurveSeriesSonificationPointGroupingAlgorithm
	{
		Minmax,
		First,
		Last,
		Middle,
		Firstlast
	}
}
