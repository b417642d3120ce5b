/*
 * Subclass of CustomFieldsObject with no own fields or methods.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsColumnDataLabelsTextPath : CustomFieldsObject
    {
    }
}
