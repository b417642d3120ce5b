/*
 * Point interval units put Null at 0, then Day, Month and Year as 1 to 3.
 */
namespace Highsoft.Web.Mvc.Charts
{
	public enum BarSeriesPointIntervalUnit
	{
		Null,
		Day,
		Month,
		Year
	}
}
