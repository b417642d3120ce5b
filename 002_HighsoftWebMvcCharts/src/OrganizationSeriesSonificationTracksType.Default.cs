/*
 * Sonification track kinds for organization series; Instrument is the default value.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum OrganizationSeriesSonificationTracksType
{
	Instrument,
	Speech,
}
