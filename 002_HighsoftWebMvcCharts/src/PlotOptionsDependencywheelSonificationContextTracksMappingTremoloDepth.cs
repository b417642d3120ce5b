using System.Linq;
using Highsoft.Web.Mvc.Charts.Rendering;
using Highsoft.Web.Mvc.Charts;


namespace Highsoft.Web.Mvc.Charts
{
/// <summary>
/// A map function that will calculate the depth for the tremolo, that will
/// vary from 0% to 100%.
/// </summary>
public class PlotOptionsDependencywheelSonificationContextTracksMappingTremoloDepth : BaseObject
{
    /// <summary>
    /// Holds the emitted values. It is built once by ToHashtable and then reused, so later edits
    /// are not picked up.
    /// </summary>
    private System.Collections.Hashtable h = new System.Collections.Hashtable();
    
    public PlotOptionsDependencywheelSonificationContextTracksMappingTremoloDepth()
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
      // Once non-empty, the cached table is returned.
      if (h.Count > 0)
      {
        return h;
      }
      
      if (CustomFields.Count > 0)
      {
        foreach (var key in CustomFields.Keys)
        {
          // Keys already present win, which avoids the exception Hashtable.Add throws on a
          // duplicate.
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
      // Empty string instead of "{}" when nothing was set or ToHashtable has not run.
      return "";
    }
    
    internal override bool IsDirty(Highcharts highcharts)
    {
      // Builds and caches the table on the first call.
      return ToHashtable(highcharts).Count > 0;
    }
}
}
