/*
 * Declares an option type that declares no fields or methods of its own.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsTimelineSonificationContextTracksMappingNoteDuration : CustomFieldsObject
    {
    }
}
