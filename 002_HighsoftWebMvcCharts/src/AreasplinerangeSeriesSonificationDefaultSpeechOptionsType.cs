/*
 * Default speech option type allows Instrument or Speech, with Instrument as the zero value.
 */
namespace Highsoft.Web.Mvc.Charts
{
	public enum AreasplinerangeSeriesSonificationDefaultSpeechOptionsType
	{
		Instrument,
		Speech
	}
}
