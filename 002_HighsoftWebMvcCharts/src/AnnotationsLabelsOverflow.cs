/*
 * Two overflow choices; Justify is zero and Allow is one.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum AnnotationsLabelsOverflow
{
	Justify,
	Allow,
}
