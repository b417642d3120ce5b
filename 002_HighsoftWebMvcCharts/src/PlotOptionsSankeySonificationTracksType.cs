/*
 * Declares an enum with two members; Instrument, being first, is what an unset field of this type
 * holds.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsSankeySonificationTracksType
{
	Instrument,
	Speech,
}
