/*
 * Type choices for default instrument options; Instrument holds value zero.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum OrganizationSeriesSonificationDefaultInstrumentOptionsType
{
	Instrument,
	Speech,
}
