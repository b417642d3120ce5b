/*
 * Blending modes; Undefined takes value 0, then Add, Multiply and Darken follow.
 */
namespace Highsoft.Web.Mvc.Charts
{
	public enum BarSeriesBoostBlending
	{
		Undefined,
		Add,
		Multiply,
		Darken
	}
}
