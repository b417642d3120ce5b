using Highsoft.Web.Mvc.Charts.Rendering;
using Highsoft.Web.Mvc.Charts;


namespace Highsoft.Web.Mvc.Charts
{
/// <summary>
/// Map data points to volume. `0` is silent, and `1` is maximum volume.
/// </summary>
public class PlotOptionsDependencywheelSonificationContextTracksMappingVolume : BaseObject
{
    /// <summary>
    /// Holds the emitted values. It is built once by ToHashtable and then reused, so later edits
    /// are not reflected.
    /// </summary>
    private System.Collections.Hashtable h = new System.Collections.Hashtable();
    
    public PlotOptionsDependencywheelSonificationContextTracksMappingVolume()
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
      // Once the table is built, the same instance is returned.
      if (h.Count > 0)
      {
        return h;
      }
      
      if (CustomFields.Count > 0)
      {
        foreach (var key in CustomFields.Keys)
        {
          // Existing keys are not overwritten, and Hashtable.Add would throw on a duplicate.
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
      // Empty string when nothing was set or ToHashtable has not run.
      return "";
    }
    
    internal override bool IsDirty(Highcharts highcharts)
    {
      // Builds and caches the table the first time it is called.
      return ToHashtable(highcharts).Count > 0;
    }
}
}
