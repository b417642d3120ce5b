/*
 * Legend symbol kinds; inserting a member earlier would renumber the later ones.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PackedbubbleSeriesLegendSymbol
{
	AreaMarker,
	LineMarker,
	Rectangle,
}
