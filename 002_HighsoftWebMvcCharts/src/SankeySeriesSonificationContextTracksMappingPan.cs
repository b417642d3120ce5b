/*
 * Declares an empty CustomFieldsObject subclass; only its type name distinguishes it.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class SankeySeriesSonificationContextTracksMappingPan : CustomFieldsObject
    {
    }
}
