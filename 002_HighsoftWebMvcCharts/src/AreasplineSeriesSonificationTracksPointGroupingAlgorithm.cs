/*
 * Offers five grouping options; reordering the members would change their stored integer values.
 */
namespace Highsoft.Web.Mvc.Charts
{
	public enum AreasplineSeriesSonificationTracksPointGroupingAlgorithm
	{
		Minmax,
		First,
		Last,
		Middle,
		Firstlast
	}
}
