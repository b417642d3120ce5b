/*
 * Declares an empty subclass of CustomFieldsObject; it adds nothing but a type.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsTimelineSonificationContextTracksMappingPlayDelay : CustomFieldsObject
    {
    }
}
