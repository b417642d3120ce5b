/*
 * Five point grouping algorithm choices, valued 0 to 4, for errorbar series context tracks.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum ErrorbarSeriesSonificationContextTracksPointGroupingAlgorithm
{
	Minmax,
	First,
	Last,
	Middle,
	Firstlast,
}
