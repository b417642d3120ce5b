/*
 * Cursor choices for Packedbubble series; Null holds zero, the default value.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PackedbubbleSeriesCursor
{
	Null,
	Default,
	None,
	Help,
	Pointer,
	Crosshair,
}
