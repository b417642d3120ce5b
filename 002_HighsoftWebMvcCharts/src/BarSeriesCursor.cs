/*
 * Cursor options run from Null (0) through Crosshair (5) in declaration order.
 */
namespace Highsoft.Web.Mvc.Charts
{
	public enum BarSeriesCursor
	{
		Null,
		Default,
		None,
		Help,
		Pointer,
		Crosshair
	}
}
