/*
 * Declares a class that adds nothing to CustomFieldsObject.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PyramidSeriesSonificationDefaultInstrumentOptions : CustomFieldsObject
    {
    }
}
