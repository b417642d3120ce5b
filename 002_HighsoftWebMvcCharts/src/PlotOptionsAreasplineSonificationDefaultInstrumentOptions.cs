/*
 * Empty class deriving from CustomFieldsObject; it declares no fields or methods.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsAreasplineSonificationDefaultInstrumentOptions : CustomFieldsObject
    {
    }
}
