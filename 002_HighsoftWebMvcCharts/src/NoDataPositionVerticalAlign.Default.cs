/*
 * Vertical alignment choices for the no-data position; Top holds value zero.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum NoDataPositionVerticalAlign
{
	Top,
	Middle,
	Bottom,
}
