using System.Linq;
using Highsoft.Web.Mvc.Charts.Rendering;
using Highsoft.Web.Mvc.Charts;


namespace Highsoft.Web.Mvc.Charts
{
/// <summary>
/// Map data to tremolo, if the track has the necessary properties.
/// </summary>
public class PlotOptionsDependencywheelSonificationContextTracksMappingTremolo : BaseObject
{
    /// <summary>
    /// Holds the emitted values. It is built once and then reused, so edits made after the first
    /// call are ignored.
    /// </summary>
    private System.Collections.Hashtable h = new System.Collections.Hashtable();
    
    public PlotOptionsDependencywheelSonificationContextTracksMappingTremolo()
    {
      // Each child starts as its own default instance. Emission depends on the child's IsDirty,
      // not on replacing the instance.
      Depth = Depth_DefaultValue = new PlotOptionsDependencywheelSonificationContextTracksMappingTremoloDepth();
      Speed = Speed_DefaultValue = new PlotOptionsDependencywheelSonificationContextTracksMappingTremoloSpeed();
      CustomFields = new System.Collections.Hashtable();
    }
    
    
    /// <summary>
    /// A map function that will calculate the depth for the tremolo, that will vary from 0% to 100%.
    /// </summary>
    public PlotOptionsDependencywheelSonificationContextTracksMappingTremoloDepth Depth { get; set; }
    private PlotOptionsDependencywheelSonificationContextTracksMappingTremoloDepth Depth_DefaultValue { get; set; }

    /// <summary>
    /// A map function that will calculate the speed for the tremolo, that will vary from 0% to 100%.
    /// </summary>
    public PlotOptionsDependencywheelSonificationContextTracksMappingTremoloSpeed Speed { get; set; }
    private PlotOptionsDependencywheelSonificationContextTracksMappingTremoloSpeed Speed_DefaultValue { get; set; }
    
    /// <summary>
    /// You can set arbitrary custom data to options. These fields will be
    /// printed to hashtable and available in Javascript as options.custom
    /// Field name must not conflict with existing option fields!
    /// </summary>
    public System.Collections.Hashtable CustomFields { get; set; }

    internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
    {
      // Returns the cached table without asking the children again.
      if (h.Count > 0)
      {
        return h;
      }
      
      // Only non-empty children are nested, so an untouched tremolo emits neither "depth" nor
      // "speed".
      if (Depth.IsDirty(highcharts))
      {
        h.Add("depth", Depth.ToHashtable(highcharts));
      }
      if (Speed.IsDirty(highcharts))
      {
        h.Add("speed", Speed.ToHashtable(highcharts));
      }
      
      if (CustomFields.Count > 0)
      {
        foreach (var key in CustomFields.Keys)
        {
          // Custom fields are added after the children and cannot replace "depth" or "speed".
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
      // Empty string when neither a child nor a custom field produced output.
      return "";
    }
    
    internal override bool IsDirty(Highcharts highcharts)
    {
      // Dirty only when some child or custom field produced output. The parent uses this to decide
      // whether to include "tremolo".
      return ToHashtable(highcharts).Count > 0;
    }
}
}
