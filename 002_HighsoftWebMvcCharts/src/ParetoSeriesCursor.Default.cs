/*
 * Cursor choices for Pareto series; the zero default value is Null.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum ParetoSeriesCursor
{
	Null,
	Default,
	None,
	Help,
	Pointer,
	Crosshair,
}
