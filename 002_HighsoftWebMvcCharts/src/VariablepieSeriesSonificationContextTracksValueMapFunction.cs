/*
 * Linear or Logarithmic; the default zero value of the enum is Linear.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum VariablepieSeriesSonificationContextTracksValueMapFunction
{
	Linear,
	Logarithmic,
}
