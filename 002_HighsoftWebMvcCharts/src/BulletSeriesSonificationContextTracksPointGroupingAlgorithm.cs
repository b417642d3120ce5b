/*
 * Five point grouping algorithm choices, valued 0 to 4, for bullet series context tracks.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum BulletSeriesSonificationContextTracksPointGroupingAlgorithm
{
	Minmax,
	First,
	Last,
	Middle,
	Firstlast,
}
