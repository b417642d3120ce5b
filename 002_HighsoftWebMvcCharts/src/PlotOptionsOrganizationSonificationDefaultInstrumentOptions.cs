/*
 * Bare type over CustomFieldsObject with no members of its own.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsOrganizationSonificationDefaultInstrumentOptions : CustomFieldsObject
    {
    }
}
