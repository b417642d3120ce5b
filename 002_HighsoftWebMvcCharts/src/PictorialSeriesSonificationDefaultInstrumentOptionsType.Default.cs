namespace Highsoft.Web.Mvc.Charts;

/// <summary>
/// Default instrument option types for Pictorial series; Instrument holds value zero.
/// </summary>
public enum PictorialSeriesSonificationDefaultInstrumentOptionsType
{
	Instrument,
	Speech,
}
