/*
 * Names two track kinds: Instrument holds value 0 and Speech holds value 1.
 */
namespace Highsoft.Web.Mvc.Charts
{
	public enum AreasplineSeriesSonificationDefaultSpeechOptionsType
	{
		Instrument,
		Speech
	}
}
