/*
 * Declares an enum whose first member, Null, is the value 0 an unset field holds; Day, Month and
 * Year follow.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsScatter3dPointIntervalUnit
{
	Null,
	Day,
	Month,
	Year,
}
