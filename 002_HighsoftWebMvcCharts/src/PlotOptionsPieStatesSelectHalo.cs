/*
 * Empty CustomFieldsObject subclass with no members of its own.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsPieStatesSelectHalo : CustomFieldsObject
    {
    }
}
