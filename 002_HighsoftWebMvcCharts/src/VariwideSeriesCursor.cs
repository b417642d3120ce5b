/*
 * Six cursor choices; Null is value zero, so an unassigned field holds Null.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum VariwideSeriesCursor
{
	Null,
	Default,
	None,
	Help,
	Pointer,
	Crosshair,
}
