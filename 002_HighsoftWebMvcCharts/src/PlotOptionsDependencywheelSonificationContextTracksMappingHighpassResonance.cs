using Highsoft.Web.Mvc.Charts.Rendering;
using Highsoft.Web.Mvc.Charts;


namespace Highsoft.Web.Mvc.Charts
{
/// <summary>
/// A map function that will calculate a resonance parameter for the biquad
/// filter frequency response.
/// </summary>
public class PlotOptionsDependencywheelSonificationContextTracksMappingHighpassResonance : BaseObject
{
    /// <summary>
    /// Holds the emitted values. It is built once by ToHashtable and then reused, so later edits to
    /// CustomFields are not picked up.
    /// </summary>
    private System.Collections.Hashtable h = new System.Collections.Hashtable();
    
    public PlotOptionsDependencywheelSonificationContextTracksMappingHighpassResonance()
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
      // Any entry already in the table means it was built, so the same table is returned.
      if (h.Count > 0)
      {
        return h;
      }
      
      if (CustomFields.Count > 0)
      {
        foreach (var key in CustomFields.Keys)
        {
          // Existing keys take priority, and Hashtable.Add would throw on a duplicate key.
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
      // Gives an empty string when nothing was set, and also when ToHashtable has not run yet.
      return "";
    }
    
    internal override bool IsDirty(Highcharts highcharts)
    {
      // Calling ToHashtable here fills and caches the table the first time it runs.
      return ToHashtable(highcharts).Count > 0;
    }
}
}
