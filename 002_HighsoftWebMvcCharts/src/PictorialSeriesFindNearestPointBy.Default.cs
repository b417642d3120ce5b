namespace Highsoft.Web.Mvc.Charts;

/// <summary>
/// Nearest-point search modes for Pictorial series; X is the default value.
/// </summary>
public enum PictorialSeriesFindNearestPointBy
{
	X,
	Xy,
}
