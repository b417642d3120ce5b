/*
 * Default instrument grouping choices; unset fields take Minmax, the zero value.
 */
namespace Highsoft.Web.Mvc.Charts
{
	public enum BarSeriesSonificationDefaultInstrumentOptionsPointGroupingAlgorithm
	{
		Minmax,
		First,
		Last,
		Middle,
		Firstlast
	}
}
