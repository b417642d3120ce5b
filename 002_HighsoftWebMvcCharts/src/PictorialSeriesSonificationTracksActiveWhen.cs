/*
 * Empty class deriving from CustomFieldsObject; it inherits and adds nothing.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PictorialSeriesSonificationTracksActiveWhen : CustomFieldsObject
    {
    }
}
