/*
 * Lists five point grouping choices, with Minmax as value 0 and so the C# default.
 */
namespace Highsoft.Web.Mvc.Charts
{
	public enum AreasplineSeriesSonificationDefaultSpeechOptionsPointGroupingAlgorithm
	{
		Minmax,
		First,
		Last,
		Middle,
		Firstlast
	}
}
