/*
 * Cursor choices for organization series; zero-valued Null is what default yields.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum OrganizationSeriesCursor
{
	Null,
	Default,
	None,
	Help,
	Pointer,
	Crosshair,
}
