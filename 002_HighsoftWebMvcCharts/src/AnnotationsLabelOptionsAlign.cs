/*
 * Horizontal choices; members number from zero: Left, Center, Right.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum AnnotationsLabelOptionsAlign
{
	Left,
	Center,
	Right,
}
