namespace Highsoft.Web.Mvc.Charts;

/// <summary>
/// Point interval units for Pictorial series; Null is zero, the default.
/// </summary>
public enum PictorialSeriesPointIntervalUnit
{
	Null,
	Day,
	Month,
	Year,
}
