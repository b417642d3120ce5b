/*
 * Default instrument grouping choices with implicit values 0 through 4.
 */
namespace Highsoft.Web.Mvc.Charts
{
	public enum BoxplotSeriesSonificationDefaultInstrumentOptionsPointGroupingAlgorithm
	{
		Minmax,
		First,
		Last,
		Middle,
		Firstlast
	}
}
