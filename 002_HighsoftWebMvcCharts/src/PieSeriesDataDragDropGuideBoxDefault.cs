/*
 * Bare type over CustomFieldsObject that adds nothing beyond its base.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PieSeriesDataDragDropGuideBoxDefault : CustomFieldsObject
    {
    }
}
