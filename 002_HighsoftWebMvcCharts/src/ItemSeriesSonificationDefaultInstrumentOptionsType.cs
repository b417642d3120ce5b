namespace Highsoft.Web.Mvc.Charts;

public enum ItemSeriesSonificationDefaultInstrumentOptionsType
{
	Instrument,
	Speech,
}
