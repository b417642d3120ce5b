/*
 * Empty class over CustomFieldsObject, with no members of its own.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsBoxplotSonificationDefaultInstrumentOptionsPointGrouping : CustomFieldsObject
    {
    }
}
