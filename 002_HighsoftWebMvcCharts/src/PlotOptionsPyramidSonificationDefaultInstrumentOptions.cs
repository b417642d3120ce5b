/*
 * Declares an empty subclass of CustomFieldsObject; only its type name sets it apart from its
 * siblings.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsPyramidSonificationDefaultInstrumentOptions : CustomFieldsObject
    {
    }
}
