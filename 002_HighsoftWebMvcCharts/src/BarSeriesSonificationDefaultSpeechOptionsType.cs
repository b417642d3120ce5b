/*
 * Default speech option type; the zero value is Instrument and one is Speech.
 */
namespace Highsoft.Web.Mvc.Charts
{
	public enum BarSeriesSonificationDefaultSpeechOptionsType
	{
		Instrument,
		Speech
	}
}
