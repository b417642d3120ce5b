/*
 * Declares no members; everything it has comes from the base type, CustomFieldsObject.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class LollipopSeriesSonificationContextTracksPointGrouping : CustomFieldsObject
    {
    }
}
