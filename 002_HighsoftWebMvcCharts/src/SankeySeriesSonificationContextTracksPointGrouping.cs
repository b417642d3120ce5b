/*
 * Declares an empty subclass of CustomFieldsObject with no added properties.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class SankeySeriesSonificationContextTracksPointGrouping : CustomFieldsObject
    {
    }
}
