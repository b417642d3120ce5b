/*
 * Declares an empty subclass of CustomFieldsObject; it declares nothing itself.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class SankeySeriesNodesDataLabels : CustomFieldsObject
    {
    }
}
