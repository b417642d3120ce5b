/*
 * Pie default instrument option types, Instrument at zero and Speech at one.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PieSeriesSonificationDefaultInstrumentOptionsType
{
	Instrument,
	Speech,
}
