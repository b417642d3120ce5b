using System;
using Highsoft.Web.Mvc.Charts.Rendering;
using Highsoft.Web.Mvc.Charts;


namespace Highsoft.Web.Mvc.Charts
{
/// <summary>
/// Default instrument options for all instruments in the global
/// `sonification` options.
/// </summary>
public class PlotOptionsDependencywheelSonificationDefaultInstrumentOptions : BaseObject
{
    /// <summary>
    /// Holds the emitted values. It is built once by ToHashtable and then reused, so changes made
    /// after the first call are ignored.
    /// </summary>
    private System.Collections.Hashtable h = new System.Collections.Hashtable();
    
    public PlotOptionsDependencywheelSonificationDefaultInstrumentOptions()
    {
      ActiveWhen = ActiveWhen_DefaultValue = new PlotOptionsDependencywheelSonificationDefaultInstrumentOptionsActiveWhen();
      Instrument = Instrument_DefaultValue  = null;
      // The default is the four-letter text "null", not a null reference. Setting InstrumentString
      // to null therefore differs from the default and emits "instrument": null.
      InstrumentString = InstrumentString_DefaultValue  = "null";
      Mapping = Mapping_DefaultValue = new PlotOptionsDependencywheelSonificationDefaultInstrumentOptionsMapping();
      // MidiName is emitted only when it differs from the empty string, so null also counts as
      // changed.
      MidiName = MidiName_DefaultValue  = "";
      PointGrouping = PointGrouping_DefaultValue = new PlotOptionsDependencywheelSonificationDefaultInstrumentOptionsPointGrouping();
      RoundToMusicalNotes= RoundToMusicalNotes_DefaultValue  = true;
      ShowPlayMarker= ShowPlayMarker_DefaultValue  = true;
      // The type's default is the enum's zero member, and setting Type to it emits nothing.
      Type = Type_DefaultValue  = default(PlotOptionsDependencywheelSonificationDefaultInstrumentOptionsType);
      CustomFields = new System.Collections.Hashtable();
    }
    
    
    /// <summary>
    /// Define when to consider the instrument active.
    /// </summary>
    public PlotOptionsDependencywheelSonificationDefaultInstrumentOptionsActiveWhen ActiveWhen { get; set; }
    private PlotOptionsDependencywheelSonificationDefaultInstrumentOptionsActiveWhen ActiveWhen_DefaultValue { get; set; }


    /// <summary>
    /// A predefined on-browser midi instrument.
    /// </summary>
    public object Instrument { get; set; }
    private object Instrument_DefaultValue { get; set; }


    /// <summary>
    /// A predefined on-browser midi instrument.
    /// </summary>
    public string InstrumentString { get; set; }
    private string InstrumentString_DefaultValue { get; set; }


    /// <summary>
    /// Set defaults for the instrument mapping function.
    /// </summary>
    public PlotOptionsDependencywheelSonificationDefaultInstrumentOptionsMapping Mapping { get; set; }
    private PlotOptionsDependencywheelSonificationDefaultInstrumentOptionsMapping Mapping_DefaultValue { get; set; }


    /// <summary>
    /// Set this to a valid midi instrument name.
    /// Examples are `"acoustic_grand_piano"`, `"violin"`, and
    /// `"synth_bass_1"`.
    /// </summary>
    public string MidiName { get; set; }
    private string MidiName_DefaultValue { get; set; }


    /// <summary>
    /// Default settings for point grouping.
    /// </summary>
    public PlotOptionsDependencywheelSonificationDefaultInstrumentOptionsPointGrouping PointGrouping { get; set; }
    private PlotOptionsDependencywheelSonificationDefaultInstrumentOptionsPointGrouping PointGrouping_DefaultValue { get; set; }


    /// <summary>
    /// Round any notes mapped by pitch to the closest musical note. This may
    /// be turned of if the synthesized instrument has timbres that are
    /// atypical for its name.
    /// </summary>
    public bool? RoundToMusicalNotes { get; set; }
    private bool? RoundToMusicalNotes_DefaultValue { get; set; }


    /// <summary>
    /// Show a play marker over series while playing the sonification.
    /// </summary>
    public bool? ShowPlayMarker { get; set; }
    private bool? ShowPlayMarker_DefaultValue { get; set; }


    /// <summary>
    /// Type of instrument options.
    /// </summary>
    public PlotOptionsDependencywheelSonificationDefaultInstrumentOptionsType Type { get; set; }
    private PlotOptionsDependencywheelSonificationDefaultInstrumentOptionsType Type_DefaultValue { get; set; }
    
    /// <summary>
    /// You can set arbitrary custom data to options. These fields will be
    /// printed to hashtable and available in Javascript as options.custom
    /// Field name must not conflict with existing option fields!
    /// </summary>
    public System.Collections.Hashtable CustomFields { get; set; }

    internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
    {
      // A filled table is returned without the children being asked again.
      if (h.Count > 0)
      {
        return h;
      }
      
      if (ActiveWhen.IsDirty(highcharts))
      {
        h.Add("activeWhen", ActiveWhen.ToHashtable(highcharts));
      }
      // Reference comparison against null: any non-null object is emitted.
      if (Instrument != Instrument_DefaultValue)
      {
        h.Add("instrument", Instrument);
      }
      // Instrument and InstrumentString both write the key "instrument". If both are set,
      // InstrumentString replaces Instrument.
      if (InstrumentString != InstrumentString_DefaultValue)
      {
        h["instrument"] = InstrumentString;
      }
      // Nested objects appear only when their own ToHashtable produced entries.
      if (Mapping.IsDirty(highcharts))
      {
        h.Add("mapping", Mapping.ToHashtable(highcharts));
      }
      if (MidiName != MidiName_DefaultValue)
      {
        h.Add("midiName", MidiName);
      }
      if (PointGrouping.IsDirty(highcharts))
      {
        h.Add("pointGrouping", PointGrouping.ToHashtable(highcharts));
      }
      // Nullable comparison: null is not equal to the default true, so null is emitted explicitly.
      if (RoundToMusicalNotes != RoundToMusicalNotes_DefaultValue)
      {
        h.Add("roundToMusicalNotes", RoundToMusicalNotes);
      }
      if (ShowPlayMarker != ShowPlayMarker_DefaultValue)
      {
        h.Add("showPlayMarker", ShowPlayMarker);
      }
      if (Type != Type_DefaultValue)
      {
        // The enum name is sent with a lowercase first letter to match the browser-side option
        // values.
        h.Add("type", highcharts.FirstCharacterToLower(Type.ToString()));
      }
      
      if (CustomFields.Count > 0)
      {
        foreach (var key in CustomFields.Keys)
        {
          // Custom fields are added last and cannot override any named option, including
          // "instrument".
          if (!h.ContainsKey(key))
          {
            h.Add(key, CustomFields[key]);
          }
        } 
      }
      return h;
    }
    
    internal override string ToJSON(Highcharts highcharts)
    {
      if (h.Count > 0)
      {
        return Newtonsoft.Json.JsonConvert.SerializeObject(h);
      }
      // Empty string when nothing differs from the defaults.
      return "";
    }
    
    internal override bool IsDirty(Highcharts highcharts)
    {
      // Builds and caches the table on the first call.
      return ToHashtable(highcharts).Count > 0;
    }
}
}
