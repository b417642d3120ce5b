/*
 * Declares a class with no declared members; all of them are inherited from CustomFieldsObject.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsStreamgraphSonificationPointGrouping : CustomFieldsObject
    {
    }
}
