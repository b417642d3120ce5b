/*
 * Null, Day, Month or Year; an unassigned field holds Null, value zero.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum VariwideSeriesPointIntervalUnit
{
	Null,
	Day,
	Month,
	Year,
}
