/*
 * Empty type over CustomFieldsObject whose body holds no declarations.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsColumnpyramidPointEvents : CustomFieldsObject
    {
    }
}
