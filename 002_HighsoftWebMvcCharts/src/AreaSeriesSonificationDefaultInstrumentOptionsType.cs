/*
 * Two kinds; Instrument is zero and Speech is one.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum AreaSeriesSonificationDefaultInstrumentOptionsType
{
	Instrument,
	Speech,
}
