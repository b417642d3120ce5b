using Highsoft.Web.Mvc.Charts.Rendering;
using Highsoft.Web.Mvc.Charts;


namespace Highsoft.Web.Mvc.Charts
{
/// <summary>
/// Map data to lowpass filter, if the track has the necessary properties.
/// </summary>
public class PlotOptionsDependencywheelSonificationContextTracksMappingLowpass : BaseObject
{
    /// <summary>
    /// Holds the emitted values. It is built once and then reused, so changes made after the first
    /// ToHashtable call are ignored.
    /// </summary>
    private System.Collections.Hashtable h = new System.Collections.Hashtable();
    
    public PlotOptionsDependencywheelSonificationContextTracksMappingLowpass()
    {
      // Each child starts as the same instance as its stored default. IsDirty on the child, not
      // reference inequality, decides whether it is emitted.
      Frequency = Frequency_DefaultValue = new PlotOptionsDependencywheelSonificationContextTracksMappingLowpassFrequency();
      Resonance = Resonance_DefaultValue = new PlotOptionsDependencywheelSonificationContextTracksMappingLowpassResonance();
      CustomFields = new System.Collections.Hashtable();
    }
    
    
    /// <summary>
    /// A map function that will calculate a cutoff frequency parameter for
    /// the filter.
    /// </summary>
    public PlotOptionsDependencywheelSonificationContextTracksMappingLowpassFrequency Frequency { get; set; }
    private PlotOptionsDependencywheelSonificationContextTracksMappingLowpassFrequency Frequency_DefaultValue { get; set; }

    /// <summary>
    /// A map function that will calculate a resonance parameter for the
    /// biquad filter frequency response.
    /// </summary>
    public PlotOptionsDependencywheelSonificationContextTracksMappingLowpassResonance Resonance { get; set; }
    private PlotOptionsDependencywheelSonificationContextTracksMappingLowpassResonance Resonance_DefaultValue { get; set; }
    
    /// <summary>
    /// You can set arbitrary custom data to options. These fields will be
    /// printed to hashtable and available in Javascript as options.custom
    /// Field name must not conflict with existing option fields!
    /// </summary>
    public System.Collections.Hashtable CustomFields { get; set; }

    internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
    {
      // A table that is already built is returned as it is, so the children are not asked again.
      if (h.Count > 0)
      {
        return h;
      }
      
      // A child is nested only when it has content, so a lowpass with nothing set produces no
      // "frequency" key at all.
      if (Frequency.IsDirty(highcharts))
      {
        h.Add("frequency", Frequency.ToHashtable(highcharts));
      }
      if (Resonance.IsDirty(highcharts))
      {
        h.Add("resonance", Resonance.ToHashtable(highcharts));
      }
      
      if (CustomFields.Count > 0)
      {
        foreach (var key in CustomFields.Keys)
        {
          // Custom fields are added last and skip keys already present, so "frequency" and
          // "resonance" keep their own values.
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
      // Empty string when nothing was set. This relies on ToHashtable having been called first.
      return "";
    }
    
    internal override bool IsDirty(Highcharts highcharts)
    {
      // Dirty exactly when some child or custom field produced output. The parent uses this to
      // decide whether to emit the "lowpass" key.
      return ToHashtable(highcharts).Count > 0;
    }
}
}
