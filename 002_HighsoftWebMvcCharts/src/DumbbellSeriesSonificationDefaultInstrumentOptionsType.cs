/*
 * Default instrument option types; Instrument is value 0, the default when unset.
 */
namespace Highsoft.Web.Mvc.Charts {
  public enum DumbbellSeriesSonificationDefaultInstrumentOptionsType {
    Instrument,
    Speech
  }
}
