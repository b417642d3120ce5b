/*
 * Default speech grouping choices, five members numbered 0 to 4.
 */
namespace Highsoft.Web.Mvc.Charts
{
	public enum BarSeriesSonificationDefaultSpeechOptionsPointGroupingAlgorithm
	{
		Minmax,
		First,
		Last,
		Middle,
		Firstlast
	}
}
