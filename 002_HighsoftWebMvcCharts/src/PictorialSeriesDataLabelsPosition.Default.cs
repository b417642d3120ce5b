namespace Highsoft.Web.Mvc.Charts;

/// <summary>
/// Pictorial data label positions; Center is declared first, so it is zero.
/// </summary>
public enum PictorialSeriesDataLabelsPosition
{
	Center,
	Left,
	Right,
}
