/*
 * Declares a class adding no members to CustomFieldsObject.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsStreamgraphSonificationDefaultInstrumentOptions : CustomFieldsObject
    {
    }
}
