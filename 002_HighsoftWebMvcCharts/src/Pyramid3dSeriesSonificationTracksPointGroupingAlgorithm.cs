/*
 * Five point grouping algorithm choices, valued 0 to 4, for pyramid3d series sonification tracks.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum Pyramid3dSeriesSonificationTracksPointGroupingAlgorithm
{
	Minmax,
	First,
	Last,
	Middle,
	Firstlast,
}
