/*
 * Declares a two-member enum; Instrument is first, so it is the zero default of an unset field.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum SankeySeriesSonificationContextTracksType
{
	Instrument,
	Speech,
}
