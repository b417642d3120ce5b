/*
 * Declares an option type with no members of its own.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsVectorSonificationDefaultInstrumentOptionsPointGrouping : CustomFieldsObject
    {
    }
}
