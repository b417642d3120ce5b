namespace Highsoft.Web.Mvc.Charts;

/// <summary>
/// Minimax is member 0, the value of an unset field.
/// </summary>
public enum BulletSeriesSonificationContextTracksPointGroupingAlgorithm
{
	Minimax,
	First,
	Last,
	Middle,
	Firstlast,
}
