/*
 * Horizontal choices; Left is zero, Center one, Right two.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum AnnotationsLabelsAlign
{
	Left,
	Center,
	Right,
}
