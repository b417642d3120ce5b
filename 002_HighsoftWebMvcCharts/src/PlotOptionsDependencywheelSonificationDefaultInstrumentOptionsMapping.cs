/*
 * Bare type over CustomFieldsObject with no own fields, properties or methods.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsDependencywheelSonificationDefaultInstrumentOptionsMapping : CustomFieldsObject
    {
    }
}
