namespace Highsoft.Web.Mvc.Charts;

/// <summary>
/// Pareto sonification track kinds; Instrument is the default value.
/// </summary>
public enum ParetoSeriesSonificationTracksType
{
	Instrument,
	Speech,
}
