/*
 * Five point grouping algorithm choices, valued 0 to 4, for wordcloud series context tracks.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum WordcloudSeriesSonificationContextTracksPointGroupingAlgorithm
{
	Minmax,
	First,
	Last,
	Middle,
	Firstlast,
}
