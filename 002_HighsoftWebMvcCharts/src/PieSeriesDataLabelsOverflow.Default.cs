/*
 * Pie data label overflow modes; Justify is the default value.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PieSeriesDataLabelsOverflow
{
	Justify,
	Allow,
}
