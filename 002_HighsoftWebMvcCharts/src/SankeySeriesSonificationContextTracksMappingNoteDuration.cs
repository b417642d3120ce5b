/*
 * Declares an option type inheriting all members from CustomFieldsObject.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class SankeySeriesSonificationContextTracksMappingNoteDuration : CustomFieldsObject
    {
    }
}
