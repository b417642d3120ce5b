/*
 * Interval units Day, Month and Year follow Null, which takes value 0.
 */
namespace Highsoft.Web.Mvc.Charts
{
	public enum AreasplinerangeSeriesPointIntervalUnit
	{
		Null,
		Day,
		Month,
		Year
	}
}
