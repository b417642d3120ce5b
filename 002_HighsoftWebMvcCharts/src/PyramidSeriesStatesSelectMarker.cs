/*
 * Declares an option class relying wholly on CustomFieldsObject, with no added members.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PyramidSeriesStatesSelectMarker : CustomFieldsObject
    {
    }
}
