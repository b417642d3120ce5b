using Highsoft.Web.Mvc.Charts.Rendering;
using Highsoft.Web.Mvc.Charts;


namespace Highsoft.Web.Mvc.Charts
{
/// <summary>
/// A map function that will calculate a frequency parameter for the
/// synthesizer.
/// </summary>
public class PlotOptionsDependencywheelSonificationContextTracksMappingHighpassFrequency : BaseObject
{
    /// <summary>
    /// Holds the emitted option values. It is filled on the first call to ToHashtable and reused on
    /// every later call, so changes made after that call are not seen.
    /// </summary>
    private System.Collections.Hashtable h = new System.Collections.Hashtable();
    
    public PlotOptionsDependencywheelSonificationContextTracksMappingHighpassFrequency()
    {
      CustomFields = new System.Collections.Hashtable();
    }
    
    
    /// <summary>
    /// You can set arbitrary custom data to options. These fields will be
    /// printed to hashtable and available in Javascript as options.custom
    /// Field name must not conflict with existing option fields!
    /// </summary>
    public System.Collections.Hashtable CustomFields { get; set; }

    internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
    {
      // A non-empty table means it was already built, so the earlier result is returned as it is.
      if (h.Count > 0)
      {
        return h;
      }
      
      if (CustomFields.Count > 0)
      {
        // A custom key is skipped when the table already has it, so a custom field can never
        // replace a named option.
        foreach (var key in CustomFields.Keys)
        {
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
      // With nothing set, ToJSON gives an empty string, not "{}". It only reads the table that
      // ToHashtable has built.
      return "";
    }
    
    internal override bool IsDirty(Highcharts highcharts)
    {
      // This builds the table as a side effect, so it fixes the state that later calls return.
      return ToHashtable(highcharts).Count > 0;
    }
}
}
