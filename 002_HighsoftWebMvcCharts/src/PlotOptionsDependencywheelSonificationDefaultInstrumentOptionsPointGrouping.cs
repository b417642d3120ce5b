/*
 * Empty subclass of CustomFieldsObject with an empty body.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsDependencywheelSonificationDefaultInstrumentOptionsPointGrouping : CustomFieldsObject
    {
    }
}
