/*
 * Declares a class that adds no fields or methods to CustomFieldsObject.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class SankeySeriesSonificationContextTracksMappingPitch : CustomFieldsObject
    {
    }
}
