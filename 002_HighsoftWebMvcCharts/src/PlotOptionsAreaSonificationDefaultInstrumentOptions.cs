/*
 * Empty subclass of CustomFieldsObject; it declares no members of its own.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsAreaSonificationDefaultInstrumentOptions : CustomFieldsObject
    {
    }
}
