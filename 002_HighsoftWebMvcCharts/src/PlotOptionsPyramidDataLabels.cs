/*
 * Empty CustomFieldsObject subclass whose body declares nothing.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsPyramidDataLabels : CustomFieldsObject
    {
    }
}
