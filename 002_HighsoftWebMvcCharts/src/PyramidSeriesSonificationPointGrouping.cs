/*
 * Declares an option type whose body is empty, inheriting everything from CustomFieldsObject.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PyramidSeriesSonificationPointGrouping : CustomFieldsObject
    {
    }
}
