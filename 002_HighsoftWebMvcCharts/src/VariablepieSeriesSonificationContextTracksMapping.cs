/*
 * Adds nothing to CustomFieldsObject; only the type name sets it apart.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class VariablepieSeriesSonificationContextTracksMapping : CustomFieldsObject
    {
    }
}
