/*
 * Bare type over CustomFieldsObject that adds no state or behaviour.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsAreasplineSonificationPointGrouping : CustomFieldsObject
    {
    }
}
