/*
 * Empty CustomFieldsObject subclass; everything it has comes from the base.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsBubbleSonificationDefaultInstrumentOptionsPointGrouping : CustomFieldsObject
    {
    }
}
