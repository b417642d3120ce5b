using System.Linq;
using Highsoft.Web.Mvc.Charts.Rendering;
using Highsoft.Web.Mvc.Charts;


namespace Highsoft.Web.Mvc.Charts
{
/// <summary>
/// A map function that will calculate the speed for the tremolo, that will
/// vary from 0% to 100%.
/// </summary>
public class PlotOptionsDependencywheelSonificationContextTracksMappingTremoloSpeed : BaseObject
{
    /// <summary>
    /// Holds the emitted values. It is built once and then reused, so changes made after the first
    /// ToHashtable call are ignored.
    /// </summary>
    private System.Collections.Hashtable h = new System.Collections.Hashtable();
    
    public PlotOptionsDependencywheelSonificationContextTracksMappingTremoloSpeed()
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
      // A filled table is returned as it is.
      if (h.Count > 0)
      {
        return h;
      }
      
      if (CustomFields.Count > 0)
      {
        foreach (var key in CustomFields.Keys)
        {
          // An existing key is kept, and Hashtable.Add would throw on a duplicate.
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
      // Gives an empty string when nothing was set, or before ToHashtable has been called.
      return "";
    }
    
    internal override bool IsDirty(Highcharts highcharts)
    {
      // Calling ToHashtable fills and caches the table as a side effect.
      return ToHashtable(highcharts).Count > 0;
    }
}
}
