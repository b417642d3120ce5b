/*
 * Empty CustomFieldsObject subclass that adds nothing beyond its base.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsBellcurveSonificationDefaultInstrumentOptionsPointGrouping : CustomFieldsObject
    {
    }
}
