/*
 * Subclass of CustomFieldsObject whose members all come from the base type.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsColumnpyramidSonificationPointGrouping : CustomFieldsObject
    {
    }
}
