/*
 * Value mapping for timeline context tracks; Linear is zero, Logarithmic one.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public enum TimelineSeriesSonificationContextTracksValueMapFunction
    {
        Linear,
        Logarithmic
    }
}
