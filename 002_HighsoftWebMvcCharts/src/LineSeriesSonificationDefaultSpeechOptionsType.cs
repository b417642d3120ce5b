namespace Highsoft.Web.Mvc.Charts;

public enum LineSeriesSonificationDefaultSpeechOptionsType
{
	Instrument,
	Speech,
}
