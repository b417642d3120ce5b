/*
 * Declares a class with no members of its own; all come from CustomFieldsObject.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsWindbarbDataLabelsFilter : CustomFieldsObject
    {
    }
}
