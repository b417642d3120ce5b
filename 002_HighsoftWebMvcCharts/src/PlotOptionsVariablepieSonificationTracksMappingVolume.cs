/*
 * Declares a class with an empty body and no declared options.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsVariablepieSonificationTracksMappingVolume : CustomFieldsObject
    {
    }
}
