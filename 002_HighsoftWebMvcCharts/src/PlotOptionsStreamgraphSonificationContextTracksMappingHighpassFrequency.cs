/*
 * Declares a class with no members of its own; it inherits everything from CustomFieldsObject.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsStreamgraphSonificationContextTracksMappingHighpassFrequency : CustomFieldsObject
    {
    }
}
