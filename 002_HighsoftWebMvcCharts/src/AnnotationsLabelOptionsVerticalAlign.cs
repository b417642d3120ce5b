/*
 * Vertical choices; Top is zero, so default(T) gives Top.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum AnnotationsLabelOptionsVerticalAlign
{
	Top,
	Middle,
	Bottom,
}
