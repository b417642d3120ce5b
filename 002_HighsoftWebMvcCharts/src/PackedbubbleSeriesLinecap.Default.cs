/*
 * Line cap shapes, Round as value zero and Square as one.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PackedbubbleSeriesLinecap
{
	Round,
	Square,
}
