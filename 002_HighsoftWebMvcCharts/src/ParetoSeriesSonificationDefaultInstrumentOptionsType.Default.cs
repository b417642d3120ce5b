namespace Highsoft.Web.Mvc.Charts;

/// <summary>
/// Default instrument option types; Instrument is zero and Speech one, by order.
/// </summary>
public enum ParetoSeriesSonificationDefaultInstrumentOptionsType
{
	Instrument,
	Speech,
}
