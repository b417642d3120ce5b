/*
 * Data column types; Null is value 0, the default for unset fields.
 */
namespace Highsoft.Web.Mvc.Charts {
  public enum DataColumnTypes {
    Null,
    String,
    Number,
    Float,
    Date
  }
}
