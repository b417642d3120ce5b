/*
 * Grouping choices for default instrument options run from Minmax through Firstlast, valued 0 to
 * 4.
 */
namespace Highsoft.Web.Mvc.Charts
{
	public enum AreasplinerangeSeriesSonificationDefaultInstrumentOptionsPointGroupingAlgorithm
	{
		Minmax,
		First,
		Last,
		Middle,
		Firstlast
	}
}
