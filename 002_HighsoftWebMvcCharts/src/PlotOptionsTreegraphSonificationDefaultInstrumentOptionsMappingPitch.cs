/*
 * Declares an option class with no members of its own.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsTreegraphSonificationDefaultInstrumentOptionsMappingPitch : CustomFieldsObject
    {
    }
}
