/*
 * Context track kinds for Packedbubble sonification; Instrument is the zero default.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PackedbubbleSeriesSonificationContextTracksType
{
	Instrument,
	Speech,
}
