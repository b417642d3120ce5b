/*
 * Type choices for default speech options, numbered zero and one in order.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum OrganizationSeriesSonificationDefaultSpeechOptionsType
{
	Instrument,
	Speech,
}
