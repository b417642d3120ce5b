/*
 * Declares an enum with two members; Instrument comes first and is the zero default.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsVectorSonificationDefaultInstrumentOptionsType
{
	Instrument,
	Speech,
}
