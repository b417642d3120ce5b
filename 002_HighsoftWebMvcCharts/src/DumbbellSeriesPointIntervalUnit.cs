/*
 * Point interval units; Null is value 0, then Day, Month and Year.
 */
namespace Highsoft.Web.Mvc.Charts {
  public enum DumbbellSeriesPointIntervalUnit {
    Null,
    Day,
    Month,
    Year
  }
}
