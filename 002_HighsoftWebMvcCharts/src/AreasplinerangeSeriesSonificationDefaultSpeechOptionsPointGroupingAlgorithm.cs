/*
 * Grouping choices for default speech options; Middle sits at value 3.
 */
namespace Highsoft.Web.Mvc.Charts
{
	public enum AreasplinerangeSeriesSonificationDefaultSpeechOptionsPointGroupingAlgorithm
	{
		Minmax,
		First,
		Last,
		Middle,
		Firstlast
	}
}
