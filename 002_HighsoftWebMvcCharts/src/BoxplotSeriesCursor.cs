/*
 * Six cursor kinds, with Null first at zero and Default at 1.
 */
namespace Highsoft.Web.Mvc.Charts
{
	public enum BoxplotSeriesCursor
	{
		Null,
		Default,
		None,
		Help,
		Pointer,
		Crosshair
	}
}
