/*
 * Five point grouping algorithm choices, valued 0 to 4, for pyramid series sonification tracks.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PyramidSeriesSonificationTracksPointGroupingAlgorithm
{
	Minmax,
	First,
	Last,
	Middle,
	Firstlast,
}
