/*
 * Pie context track kinds; Instrument is the zero default value.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PieSeriesSonificationContextTracksType
{
	Instrument,
	Speech,
}
