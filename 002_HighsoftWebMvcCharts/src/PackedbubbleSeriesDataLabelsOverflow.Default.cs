/*
 * Data label overflow modes; Justify is zero and Allow is one.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PackedbubbleSeriesDataLabelsOverflow
{
	Justify,
	Allow,
}
