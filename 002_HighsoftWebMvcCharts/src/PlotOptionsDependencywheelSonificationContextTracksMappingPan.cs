using Highsoft.Web.Mvc.Charts.Rendering;
using Highsoft.Web.Mvc.Charts;


namespace Highsoft.Web.Mvc.Charts
{
/// <summary>
/// Map the data to panning. -1 means 100% left, 0 is centered, and 1 is
/// 100% right.
/// </summary>
public class PlotOptionsDependencywheelSonificationContextTracksMappingPan : BaseObject
{
    /// <summary>
    /// Holds the emitted values. It is built once and then reused, so later edits are ignored.
    /// </summary>
    private System.Collections.Hashtable h = new System.Collections.Hashtable();
    
    public PlotOptionsDependencywheelSonificationContextTracksMappingPan()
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
      // Empty string instead of JSON when nothing was set or ToHashtable has not run.
      return "";
    }
    
    internal override bool IsDirty(Highcharts highcharts)
    {
      // Calling ToHashtable fills and caches the table as a side effect.
      return ToHashtable(highcharts).Count > 0;
    }
}
}
