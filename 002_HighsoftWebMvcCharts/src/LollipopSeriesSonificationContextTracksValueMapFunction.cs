namespace Highsoft.Web.Mvc.Charts;

public enum LollipopSeriesSonificationContextTracksValueMapFunction
{
	Linear,
	Logarithmic,
}
