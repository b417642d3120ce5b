namespace Highsoft.Web.Mvc.Charts;

public enum LineSeriesSonificationTracksType
{
	Instrument,
	Speech,
}
