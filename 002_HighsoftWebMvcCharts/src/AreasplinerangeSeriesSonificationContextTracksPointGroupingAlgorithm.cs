/*
 * Five grouping choices for context tracks; Firstlast comes last, with value 4.
 */
namespace Highsoft.Web.Mvc.Charts
{
	public enum AreasplinerangeSeriesSonificationContextTracksPointGroupingAlgorithm
	{
		Minmax,
		First,
		Last,
		Middle,
		Firstlast
	}
}
