/*
 * Positions for timeline data labels; Center comes first, so it is zero.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public enum TimelineSeriesDataLabelsPosition
    {
        Center,
        Left,
        Right
    }
}
