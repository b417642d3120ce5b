/*
 * Declares a two-member enum; Instrument, listed first, is the zero default of an unset field.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PolygonSeriesSonificationContextTracksType
{
	Instrument,
	Speech,
}
