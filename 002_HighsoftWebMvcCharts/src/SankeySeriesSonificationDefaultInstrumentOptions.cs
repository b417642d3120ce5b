/*
 * Declares a class with an empty body deriving from CustomFieldsObject.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class SankeySeriesSonificationDefaultInstrumentOptions : CustomFieldsObject
    {
    }
}
