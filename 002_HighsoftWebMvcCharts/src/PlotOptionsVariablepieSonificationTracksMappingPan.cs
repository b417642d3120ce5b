/*
 * Declares an empty class that adds nothing to CustomFieldsObject.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsVariablepieSonificationTracksMappingPan : CustomFieldsObject
    {
    }
}
