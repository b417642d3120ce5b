/*
 * Stacking modes; Null is value 0, so an unset field holds Null.
 */
namespace Highsoft.Web.Mvc.Charts {
    public enum CylinderSeriesStacking
    {
        Null,
        Normal,
        Overlap,
        Percent,
        Stream
    }
}
