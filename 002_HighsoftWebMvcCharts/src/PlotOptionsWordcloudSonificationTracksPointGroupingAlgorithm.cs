/*
 * Five point grouping algorithm choices, valued 0 to 4, for wordcloud plot options sonification
 * tracks.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsWordcloudSonificationTracksPointGroupingAlgorithm
{
	Minmax,
	First,
	Last,
	Middle,
	Firstlast,
}
