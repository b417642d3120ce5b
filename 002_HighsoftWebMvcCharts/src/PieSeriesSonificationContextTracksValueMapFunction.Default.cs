/*
 * Pie context track mapping functions; Linear holds value zero.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PieSeriesSonificationContextTracksValueMapFunction
{
	Linear,
	Logarithmic,
}
