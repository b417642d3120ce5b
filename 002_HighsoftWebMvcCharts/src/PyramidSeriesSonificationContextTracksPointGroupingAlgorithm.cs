/*
 * Five point grouping algorithm choices, valued 0 to 4, for pyramid series context tracks.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PyramidSeriesSonificationContextTracksPointGroupingAlgorithm
{
	Minmax,
	First,
	Last,
	Middle,
	Firstlast,
}
