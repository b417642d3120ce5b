/*
 * Declares a class adding nothing to CustomFieldsObject but its own type.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsTreegraphSonificationDefaultInstrumentOptionsPointGrouping : CustomFieldsObject
    {
    }
}
