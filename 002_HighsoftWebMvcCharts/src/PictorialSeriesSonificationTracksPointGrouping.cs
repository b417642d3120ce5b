/*
 * Empty CustomFieldsObject subclass declaring no fields or methods.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PictorialSeriesSonificationTracksPointGrouping : CustomFieldsObject
    {
    }
}
