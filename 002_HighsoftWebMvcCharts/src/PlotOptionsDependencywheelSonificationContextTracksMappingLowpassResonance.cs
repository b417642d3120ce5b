using Highsoft.Web.Mvc.Charts.Rendering;
using Highsoft.Web.Mvc.Charts;


namespace Highsoft.Web.Mvc.Charts
{
/// <summary>
/// A map function that will calculate a resonance parameter for the biquad
/// filter frequency response.
/// </summary>
public class PlotOptionsDependencywheelSonificationContextTracksMappingLowpassResonance : BaseObject
{
    /// <summary>
    /// Holds the emitted values. It is built once and then reused, so edits made after the first
    /// ToHashtable call are ignored.
    /// </summary>
    private System.Collections.Hashtable h = new System.Collections.Hashtable();
    
    public PlotOptionsDependencywheelSonificationContextTracksMappingLowpassResonance()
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
      // A table that is already filled is returned without being rebuilt.
      if (h.Count > 0)
      {
        return h;
      }
      
      if (CustomFields.Count > 0)
      {
        foreach (var key in CustomFields.Keys)
        {
          // Keys already in the table win, which avoids the exception Hashtable.Add throws on a
          // duplicate key.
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
      // Gives an empty string when nothing was set, and also before ToHashtable has run.
      return "";
    }
    
    internal override bool IsDirty(Highcharts highcharts)
    {
      // Has the side effect of building and caching the table.
      return ToHashtable(highcharts).Count > 0;
    }
}
}
