namespace Highsoft.Web.Mvc.Charts;

/// <summary>
/// Context track kinds for Pareto sonification; Instrument is value zero.
/// </summary>
public enum ParetoSeriesSonificationContextTracksType
{
	Instrument,
	Speech,
}
