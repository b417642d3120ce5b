/*
 * Declares an empty CustomFieldsObject subclass with no declared fields.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsVariwideSonificationTracksMappingTremolo : CustomFieldsObject
    {
    }
}
