/*
 * Subclass of CustomFieldsObject declaring no fields, properties or methods.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsBubbleSonificationDefaultInstrumentOptionsMapping : CustomFieldsObject
    {
    }
}
