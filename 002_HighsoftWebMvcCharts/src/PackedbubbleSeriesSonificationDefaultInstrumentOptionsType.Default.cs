/*
 * Default instrument option types, Instrument at zero and Speech at one.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PackedbubbleSeriesSonificationDefaultInstrumentOptionsType
{
	Instrument,
	Speech,
}
