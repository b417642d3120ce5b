namespace Highsoft.Web.Mvc.Charts;

/// <summary>
/// Default speech option types, numbered zero and one in declared order.
/// </summary>
public enum ParetoSeriesSonificationDefaultSpeechOptionsType
{
	Instrument,
	Speech,
}
