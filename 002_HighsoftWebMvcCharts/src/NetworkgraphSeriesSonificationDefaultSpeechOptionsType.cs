namespace Highsoft.Web.Mvc.Charts;

public enum NetworkgraphSeriesSonificationDefaultSpeechOptionsType
{
	Instrument,
	Speech,
}
