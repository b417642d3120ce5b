/*
 * Stacking modes for Pictorial series; Null is zero, the default value.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PictorialSeriesStacking
{
	Null,
	Normal,
	Overlap,
	Percent,
	Stream,
}
