namespace Highsoft.Web.Mvc.Charts;

/// <summary>
/// Pictorial context track mapping functions; Linear is the default value.
/// </summary>
public enum PictorialSeriesSonificationContextTracksValueMapFunction
{
	Linear,
	Logarithmic,
}
