/*
 * Declares a two-member enum; Instrument comes first and is therefore the zero default.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsScatter3dSonificationDefaultSpeechOptionsType
{
	Instrument,
	Speech,
}
