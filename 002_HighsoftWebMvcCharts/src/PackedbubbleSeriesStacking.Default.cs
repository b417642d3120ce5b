/*
 * Stacking modes for Packedbubble series; Null is zero, the default value.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PackedbubbleSeriesStacking
{
	Null,
	Normal,
	Overlap,
	Percent,
	Stream,
}
