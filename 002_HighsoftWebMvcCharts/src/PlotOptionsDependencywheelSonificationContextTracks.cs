/*
 * Empty CustomFieldsObject subclass; everything it has comes from the base type.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsDependencywheelSonificationContextTracks : CustomFieldsObject
    {
    }
}
