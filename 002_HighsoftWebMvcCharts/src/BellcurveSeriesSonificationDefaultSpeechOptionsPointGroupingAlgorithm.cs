/*
 * Default speech grouping choices are ordered Minmax, First, Last, Middle and Firstlast.
 */
namespace Highsoft.Web.Mvc.Charts
{
	public enum BellcurveSeriesSonificationDefaultSpeechOptionsPointGroupingAlgorithm
	{
		Minmax,
		First,
		Last,
		Middle,
		Firstlast
	}
}
