namespace Highsoft.Web.Mvc.Charts;

/// <summary>
/// Pictorial sonification track kinds; Instrument is the zero default value.
/// </summary>
public enum PictorialSeriesSonificationTracksType
{
	Instrument,
	Speech,
}
