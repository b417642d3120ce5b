/*
 * Declares a class that adds no members to CustomFieldsObject.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsTimelineSonificationContextTracksMappingVolume : CustomFieldsObject
    {
    }
}
