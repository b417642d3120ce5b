/*
 * Empty CustomFieldsObject subclass; everything it has is inherited.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsHistogramSonificationTracksMapping : CustomFieldsObject
    {
    }
}
