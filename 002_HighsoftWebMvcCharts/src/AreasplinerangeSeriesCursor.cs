/*
 * Six cursor choices; Null (0) is a separate member from None (2).
 */
namespace Highsoft.Web.Mvc.Charts
{
	public enum AreasplinerangeSeriesCursor
	{
		Null,
		Default,
		None,
		Help,
		Pointer,
		Crosshair
	}
}
