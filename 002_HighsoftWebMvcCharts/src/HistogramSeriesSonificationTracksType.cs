namespace Highsoft.Web.Mvc.Charts;

public enum HistogramSeriesSonificationTracksType
{
	Instrument,
	Speech,
}
