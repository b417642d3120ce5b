/*
 * Default speech option types; unset fields hold Instrument, value 0, not Speech.
 */
namespace Highsoft.Web.Mvc.Charts {
  public enum DumbbellSeriesSonificationDefaultSpeechOptionsType {
    Instrument,
    Speech
  }
}
