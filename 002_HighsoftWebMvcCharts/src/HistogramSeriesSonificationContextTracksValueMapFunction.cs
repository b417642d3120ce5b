namespace Highsoft.Web.Mvc.Charts;

public enum HistogramSeriesSonificationContextTracksValueMapFunction
{
	Linear,
	Logarithmic,
}
