/*
 * Cursor choices; Pointer is 4 and Crosshair, the last member, is 5.
 */
namespace Highsoft.Web.Mvc.Charts
{
	public enum BellcurveSeriesCursor
	{
		Null,
		Default,
		None,
		Help,
		Pointer,
		Crosshair
	}
}
