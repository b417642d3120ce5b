/*
 * Cursor options; None (2) is a separate member from the default Null (0).
 */
namespace Highsoft.Web.Mvc.Charts
{
	public enum BubbleSeriesCursor
	{
		Null,
		Default,
		None,
		Help,
		Pointer,
		Crosshair
	}
}
