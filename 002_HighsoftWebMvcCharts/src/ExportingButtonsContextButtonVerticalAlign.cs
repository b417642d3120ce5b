/*
 * Vertical choices numbered from zero: Top, Middle, then Bottom.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum ExportingButtonsContextButtonVerticalAlign
{
	Top,
	Middle,
	Bottom,
}
