namespace Highsoft.Web.Mvc.Charts;

/// <summary>
/// Pictorial legend symbol kinds; AreaMarker is the zero default value.
/// </summary>
public enum PictorialSeriesLegendSymbol
{
	AreaMarker,
	LineMarker,
	Rectangle,
}
