/*
 * Sonification track kinds; Instrument is value 0, the default for unset fields.
 */
namespace Highsoft.Web.Mvc.Charts {
  public enum ColumnrangeSeriesSonificationTracksType {
    Instrument,
    Speech
  }
}
