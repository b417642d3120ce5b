namespace Highsoft.Web.Mvc.Charts;

public enum LineSeriesSonificationDefaultInstrumentOptionsType
{
	Instrument,
	Speech,
}
