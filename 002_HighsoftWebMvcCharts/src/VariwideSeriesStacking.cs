/*
 * Null or one of four stacking modes; Null is zero and so the default.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum VariwideSeriesStacking
{
	Null,
	Normal,
	Overlap,
	Percent,
	Stream,
}
