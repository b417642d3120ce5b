using Highsoft.Web.Mvc.Charts.Rendering;
using Highsoft.Web.Mvc.Charts;


namespace Highsoft.Web.Mvc.Charts
{
/// <summary>
/// A data grouping definition for the context track.
/// </summary>
public class PlotOptionsDependencywheelSonificationContextTracksPointGrouping : BaseObject
{
    /// <summary>
    /// Holds the emitted values. It is built once by ToHashtable and then reused, so edits made
    /// later are ignored.
    /// </summary>
    private System.Collections.Hashtable h = new System.Collections.Hashtable();
    
    public PlotOptionsDependencywheelSonificationContextTracksPointGrouping()
    {
      // The algorithm's default is the enum's zero member, so setting Algorithm to that member
      // emits nothing.
      Algorithm = Algorithm_DefaultValue  = default(PlotOptionsDependencywheelSonificationContextTracksPointGroupingAlgorithm);
      Enabled= Enabled_DefaultValue  = true;
      // Values equal to the defaults (true, 15, "y") are left out. For example, GroupTimespan = 15
      // emits nothing, while 20 emits "groupTimespan": 20.
      GroupTimespan = GroupTimespan_DefaultValue  = 15;
      Prop = Prop_DefaultValue  = "y";
      CustomFields = new System.Collections.Hashtable();
    }
    
    
    /// <summary>
    /// Data grouping algorithm option.
    /// </summary>
    public PlotOptionsDependencywheelSonificationContextTracksPointGroupingAlgorithm Algorithm { get; set; }
    private PlotOptionsDependencywheelSonificationContextTracksPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }


    /// <summary>
    /// Whether to apply data grouping.
    /// </summary>
    public bool? Enabled { get; set; }
    private bool? Enabled_DefaultValue { get; set; }


    /// <summary>
    /// The timespan of the grouping, the size of each segment of data
    /// representing a single point per property (e.g. open value, close
    /// value). That's for example why the timespan can be applied using units
    /// as its options contain multiple data points per single group.
    /// </summary>
    public double? GroupTimespan { get; set; }
    private double? GroupTimespan_DefaultValue { get; set; }


    /// <summary>
    /// Prop option.
    /// </summary>
    public string Prop { get; set; }
    private string Prop_DefaultValue { get; set; }
    
    /// <summary>
    /// You can set arbitrary custom data to options. These fields will be
    /// printed to hashtable and available in Javascript as options.custom
    /// Field name must not conflict with existing option fields!
    /// </summary>
    public System.Collections.Hashtable CustomFields { get; set; }

    internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
    {
      // Returns the cached table once it is non-empty.
      if (h.Count > 0)
      {
        return h;
      }
      
      if (Algorithm != Algorithm_DefaultValue)
      {
        // The enum name is sent with a lowercase first letter, because the browser-side option
        // values start lowercase.
        h.Add("algorithm", highcharts.FirstCharacterToLower(Algorithm.ToString()));
      }
      // Nullable comparison: setting Enabled to null differs from true, so "enabled": null is
      // emitted.
      if (Enabled != Enabled_DefaultValue)
      {
        h.Add("enabled", Enabled);
      }
      if (GroupTimespan != GroupTimespan_DefaultValue)
      {
        h.Add("groupTimespan", GroupTimespan);
      }
      if (Prop != Prop_DefaultValue)
      {
        h.Add("prop", Prop);
      }
      
      if (CustomFields.Count > 0)
      {
        foreach (var key in CustomFields.Keys)
        {
          // Custom fields cannot replace algorithm, enabled, groupTimespan or prop.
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
      // Empty string when every option is at its default.
      return "";
    }
    
    internal override bool IsDirty(Highcharts highcharts)
    {
      // Builds and caches the table, so the first call fixes the output.
      return ToHashtable(highcharts).Count > 0;
    }
}
}
