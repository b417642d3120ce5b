/*
 * Declares an enum whose first member, Null, is the zero default; Left, Center and Right follow.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsScatter3dStep
{
	Null,
	Left,
	Center,
	Right,
}
