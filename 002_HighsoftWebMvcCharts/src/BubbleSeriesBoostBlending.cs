/*
 * Blending modes Undefined, Add, Multiply and Darken are valued 0 to 3.
 */
namespace Highsoft.Web.Mvc.Charts
{
	public enum BubbleSeriesBoostBlending
	{
		Undefined,
		Add,
		Multiply,
		Darken
	}
}
