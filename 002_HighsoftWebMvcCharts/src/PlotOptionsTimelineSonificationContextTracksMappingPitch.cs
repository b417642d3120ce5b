/*
 * Declares a class whose members all come from the CustomFieldsObject base.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsTimelineSonificationContextTracksMappingPitch : CustomFieldsObject
    {
    }
}
