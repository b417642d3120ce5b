/*
 * Declares an empty subclass of CustomFieldsObject; it declares no members.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsVectorSonificationDefaultInstrumentOptionsMapping : CustomFieldsObject
    {
    }
}
