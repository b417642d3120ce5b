/*
 * Pie default speech option types; declaration order fixes their numeric values.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PieSeriesSonificationDefaultSpeechOptionsType
{
	Instrument,
	Speech,
}
