/*
 * Declares an empty option type with no members of its own.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class ScatterSeriesSonificationPointGrouping : CustomFieldsObject
    {
    }
}
