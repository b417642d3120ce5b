/*
 * Declares an option class whose behavior is all inherited from CustomFieldsObject.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsVariwideSonificationTracksMappingVolume : CustomFieldsObject
    {
    }
}
