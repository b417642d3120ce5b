/*
 * An empty subclass of CustomFieldsObject, with no state of its own.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class VariwideSeriesDataLabels : CustomFieldsObject
    {
    }
}
