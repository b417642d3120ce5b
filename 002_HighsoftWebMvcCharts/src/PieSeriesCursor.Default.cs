/*
 * Cursor choices for Pie series; Null holds zero, the default value.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PieSeriesCursor
{
	Null,
	Default,
	None,
	Help,
	Pointer,
	Crosshair,
}
