/*
 * Declares a five-member enum; Null, listed first, is the default 0 of an unassigned field.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsScatter3dStacking
{
	Null,
	Normal,
	Overlap,
	Percent,
	Stream,
}
