/*
 * Horizontal alignment of sunburst data labels; an unset field reads as Left.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public enum SunburstSeriesDataLabelsAlign
    {
        Left,
        Center,
        Right
    }
}
