/*
 * Two overflow choices; Justify is zero, so default(T) gives Justify.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum AnnotationsLabelOptionsOverflow
{
	Justify,
	Allow,
}
