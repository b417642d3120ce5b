/*
 * Line cap choice between Round (0, the default) and Square (1).
 */
namespace Highsoft.Web.Mvc.Charts
{
	public enum AreasplinerangeSeriesLinecap
	{
		Round,
		Square
	}
}
