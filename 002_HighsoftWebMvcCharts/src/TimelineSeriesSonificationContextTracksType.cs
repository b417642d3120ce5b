/*
 * Timeline context track type; Instrument is zero, Speech one.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public enum TimelineSeriesSonificationContextTracksType
    {
        Instrument,
        Speech
    }
}
