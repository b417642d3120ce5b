/*
 * Units for sunburst level size; Percentage is zero, Weight two.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public enum SunburstSeriesLevelSizeUnit
    {
        Percentage,
        Pixels,
        Weight
    }
}
