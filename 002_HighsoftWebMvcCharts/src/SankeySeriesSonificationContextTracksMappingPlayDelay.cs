/*
 * Declares an empty option class deriving from CustomFieldsObject.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class SankeySeriesSonificationContextTracksMappingPlayDelay : CustomFieldsObject
    {
    }
}
