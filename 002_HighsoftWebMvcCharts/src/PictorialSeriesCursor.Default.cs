namespace Highsoft.Web.Mvc.Charts;

/// <summary>
/// Cursor choices for Pictorial series; Null is zero and the default.
/// </summary>
public enum PictorialSeriesCursor
{
	Null,
	Default,
	None,
	Help,
	Pointer,
	Crosshair,
}
