/*
 * Two kinds; Instrument is zero, so default(T) gives Instrument.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum FunnelSeriesSonificationDefaultInstrumentOptionsType
{
	Instrument,
	Speech,
}
