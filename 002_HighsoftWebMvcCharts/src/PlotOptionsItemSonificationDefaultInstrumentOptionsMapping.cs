/*
 * Bare class deriving from CustomFieldsObject, declaring no fields or methods.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsItemSonificationDefaultInstrumentOptionsMapping : CustomFieldsObject
    {
    }
}
