namespace Highsoft.Web.Mvc.Charts;

/// <summary>
/// Default speech option types; declared order sets them to zero and one.
/// </summary>
public enum PictorialSeriesSonificationDefaultSpeechOptionsType
{
	Instrument,
	Speech,
}
