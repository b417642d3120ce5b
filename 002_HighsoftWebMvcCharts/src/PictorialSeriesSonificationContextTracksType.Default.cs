namespace Highsoft.Web.Mvc.Charts;

/// <summary>
/// Pictorial context track kinds, Instrument at zero and Speech at one.
/// </summary>
public enum PictorialSeriesSonificationContextTracksType
{
	Instrument,
	Speech,
}
