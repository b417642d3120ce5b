/*
 * Declares an option class with no declared properties, relying on CustomFieldsObject.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsTimelineSonificationContextTracksMappingTremolo : CustomFieldsObject
    {
    }
}
