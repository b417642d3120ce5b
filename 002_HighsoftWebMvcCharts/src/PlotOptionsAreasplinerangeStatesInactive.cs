/*
 * Bare type over CustomFieldsObject; it inherits everything and adds nothing.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsAreasplinerangeStatesInactive : CustomFieldsObject
    {
    }
}
