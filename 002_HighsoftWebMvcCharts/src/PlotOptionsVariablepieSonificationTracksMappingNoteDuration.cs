/*
 * Declares an option type with an empty body deriving from CustomFieldsObject.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsVariablepieSonificationTracksMappingNoteDuration : CustomFieldsObject
    {
    }
}
