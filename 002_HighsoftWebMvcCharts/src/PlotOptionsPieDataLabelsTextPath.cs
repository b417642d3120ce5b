/*
 * Empty class over CustomFieldsObject that adds no fields or methods.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsPieDataLabelsTextPath : CustomFieldsObject
    {
    }
}
