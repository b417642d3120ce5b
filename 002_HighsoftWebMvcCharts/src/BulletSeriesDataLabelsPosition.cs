/*
 * Ordered Center, Left, Right, so here Center, not Left, is zero.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum BulletSeriesDataLabelsPosition
{
	Center,
	Left,
	Right,
}
