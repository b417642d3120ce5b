/*
 * Sonification track kinds; an unassigned value of this type is Instrument.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PackedbubbleSeriesSonificationTracksType
{
	Instrument,
	Speech,
}
