/*
 * Declares an option class relying entirely on CustomFieldsObject.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsVariablepieSonificationTracksMappingTremolo : CustomFieldsObject
    {
    }
}
