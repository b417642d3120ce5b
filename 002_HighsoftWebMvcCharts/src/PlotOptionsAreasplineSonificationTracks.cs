/*
 * Empty subclass of CustomFieldsObject whose body declares nothing.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsAreasplineSonificationTracks : CustomFieldsObject
    {
    }
}
