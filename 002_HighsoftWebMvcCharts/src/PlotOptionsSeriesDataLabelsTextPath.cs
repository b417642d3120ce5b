/*
 * Declares an option class with an empty body; everything comes from CustomFieldsObject.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsSeriesDataLabelsTextPath : CustomFieldsObject
    {
    }
}
