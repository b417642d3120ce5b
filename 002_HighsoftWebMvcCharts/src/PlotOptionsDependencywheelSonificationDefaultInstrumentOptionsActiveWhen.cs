using Highsoft.Web.Mvc.Charts.Rendering;
using Highsoft.Web.Mvc.Charts;


namespace Highsoft.Web.Mvc.Charts
{
/// <summary>
/// Define when to consider the instrument active.
/// </summary>
public class PlotOptionsDependencywheelSonificationDefaultInstrumentOptionsActiveWhen : BaseObject
{
    /// <summary>
    /// Holds the emitted values. It is built once by ToHashtable and then reused, so edits made
    /// after the first call are ignored.
    /// </summary>
    private System.Collections.Hashtable h = new System.Collections.Hashtable();
    
    public PlotOptionsDependencywheelSonificationDefaultInstrumentOptionsActiveWhen()
    {
      // The four numeric limits default to null, so any numeric value, including 0, is emitted.
      CrossingDown = CrossingDown_DefaultValue  = default(double?);
      CrossingUp = CrossingUp_DefaultValue  = default(double?);
      Max = Max_DefaultValue  = default(double?);
      Min = Min_DefaultValue  = default(double?);
      // Prop defaults to the empty string. Setting it to null differs from that default and emits
      // "prop": null.
      Prop = Prop_DefaultValue  = "";
      CustomFields = new System.Collections.Hashtable();
    }
    
    
    /// <summary>
    /// Use this instrument when the value of a property falls under this
    /// number.
    /// </summary>
    public double? CrossingDown { get; set; }
    private double? CrossingDown_DefaultValue { get; set; }


    /// <summary>
    /// Use this instrument when the value of a property exceeds this number.
    /// </summary>
    public double? CrossingUp { get; set; }
    private double? CrossingUp_DefaultValue { get; set; }


    /// <summary>
    /// Use this instrument when the value of a property is below this number.
    /// </summary>
    public double? Max { get; set; }
    private double? Max_DefaultValue { get; set; }


    /// <summary>
    /// Use this instrument when the value of a property exceeds this number.
    /// </summary>
    public double? Min { get; set; }
    private double? Min_DefaultValue { get; set; }


    /// <summary>
    /// Use this instrument when a certain property is defined. For instance
    /// `z`.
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
      // A cached non-empty table is returned as it is.
      if (h.Count > 0)
      {
        return h;
      }
      
      // Thresholds are emitted independently. No check ties Min to Max or CrossingUp to
      // CrossingDown, so Min = 5 with Max = 2 is sent as it is.
      if (CrossingDown != CrossingDown_DefaultValue)
      {
        h.Add("crossingDown", CrossingDown);
      }
      if (CrossingUp != CrossingUp_DefaultValue)
      {
        h.Add("crossingUp", CrossingUp);
      }
      if (Max != Max_DefaultValue)
      {
        h.Add("max", Max);
      }
      if (Min != Min_DefaultValue)
      {
        h.Add("min", Min);
      }
      if (Prop != Prop_DefaultValue)
      {
        h.Add("prop", Prop);
      }
      
      if (CustomFields.Count > 0)
      {
        foreach (var key in CustomFields.Keys)
        {
          // Custom fields cannot replace crossingDown, crossingUp, max, min or prop.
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
      // Empty string when no threshold, prop or custom field was set.
      return "";
    }
    
    internal override bool IsDirty(Highcharts highcharts)
    {
      // Builds and caches the table, so the first call fixes the result.
      return ToHashtable(highcharts).Count > 0;
    }
}
}
