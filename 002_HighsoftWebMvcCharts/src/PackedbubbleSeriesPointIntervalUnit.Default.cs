/*
 * Point interval units; Null is zero, so unassigned fields of this type hold it.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PackedbubbleSeriesPointIntervalUnit
{
	Null,
	Day,
	Month,
	Year,
}
