/*
 * Empty class over CustomFieldsObject; it inherits everything it has.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsLollipopMarkerStatesNormal : CustomFieldsObject
    {
    }
}
