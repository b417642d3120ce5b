/*
 * Choice of Instrument or Speech; an unset field holds Instrument, value zero.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum VariablepieSeriesSonificationContextTracksType
{
	Instrument,
	Speech,
}
