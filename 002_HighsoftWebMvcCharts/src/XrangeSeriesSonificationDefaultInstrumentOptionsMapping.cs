/*
 * Declares no members, so it carries only what CustomFieldsObject supplies.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class XrangeSeriesSonificationDefaultInstrumentOptionsMapping : CustomFieldsObject
    {
    }
}
