/*
 * Horizontal alignment choices for the no-data position; Left is zero, the default.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum NoDataPositionAlign
{
	Left,
	Center,
	Right,
}
