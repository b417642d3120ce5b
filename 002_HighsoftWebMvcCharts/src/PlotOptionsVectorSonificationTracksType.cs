/*
 * Declares a two-member enum; Instrument, listed first, is the default of an unset field.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsVectorSonificationTracksType
{
	Instrument,
	Speech,
}
