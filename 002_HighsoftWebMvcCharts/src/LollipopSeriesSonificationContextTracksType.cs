namespace Highsoft.Web.Mvc.Charts;

public enum LollipopSeriesSonificationContextTracksType
{
	Instrument,
	Speech,
}
