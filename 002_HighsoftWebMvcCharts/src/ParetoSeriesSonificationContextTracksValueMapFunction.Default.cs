namespace Highsoft.Web.Mvc.Charts;

/// <summary>
/// Mapping functions for Pareto context tracks; Linear is value zero.
/// </summary>
public enum ParetoSeriesSonificationContextTracksValueMapFunction
{
	Linear,
	Logarithmic,
}
