/*
 * Subclass of CustomFieldsObject with no own state or behaviour.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsDependencywheelSonificationTracks : CustomFieldsObject
    {
    }
}
