/*
 * Declares a two-member enum; Instrument comes first and so is the default 0.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PolygonSeriesSonificationDefaultSpeechOptionsType
{
	Instrument,
	Speech,
}
