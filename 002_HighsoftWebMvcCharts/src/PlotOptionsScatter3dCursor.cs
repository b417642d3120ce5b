/*
 * Declares a six-member enum; Null comes first, so it is the default value 0 of any unassigned
 * field.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsScatter3dCursor
{
	Null,
	Default,
	None,
	Help,
	Pointer,
	Crosshair,
}
