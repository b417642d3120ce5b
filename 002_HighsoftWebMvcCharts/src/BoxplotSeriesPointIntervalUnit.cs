/*
 * Interval units with Null at zero; Year holds value 3.
 */
namespace Highsoft.Web.Mvc.Charts
{
	public enum BoxplotSeriesPointIntervalUnit
	{
		Null,
		Day,
		Month,
		Year
	}
}
