/*
 * Boost blending modes for treemap series; Undefined is zero, Darken three.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public enum TreemapSeriesBoostBlending
    {
        Undefined,
        Add,
        Multiply,
        Darken
    }
}
