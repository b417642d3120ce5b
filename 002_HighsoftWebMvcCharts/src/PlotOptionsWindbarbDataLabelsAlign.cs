/*
 * Declares a three-member enum; Left is first and so is the zero default of an unset field.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsWindbarbDataLabelsAlign
{
	Left,
	Center,
	Right,
}
