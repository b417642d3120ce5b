/*
 * Declares an empty subclass of CustomFieldsObject; only its name sets it apart.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PolygonSeriesStatesSelect : CustomFieldsObject
    {
    }
}
