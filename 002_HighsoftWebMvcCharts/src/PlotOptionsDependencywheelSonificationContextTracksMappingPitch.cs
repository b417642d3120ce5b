using System.Linq;
using Highsoft.Web.Mvc.Charts.Rendering;
using Highsoft.Web.Mvc.Charts;


namespace Highsoft.Web.Mvc.Charts
{
/// <summary>
/// Map the data value to from pitch prop to an array of set properties or a
/// specific prop. Can be overridden for each property.
/// </summary>
public class PlotOptionsDependencywheelSonificationContextTracksMappingPitch : BaseObject
{
    /// <summary>
    /// Holds the emitted values. It is built once by ToHashtable and then reused, so property
    /// changes made afterwards are ignored.
    /// </summary>
    private System.Collections.Hashtable h = new System.Collections.Hashtable();
    
    public PlotOptionsDependencywheelSonificationContextTracksMappingPitch()
    {
      MapTo = MapTo_DefaultValue = "y";
      Max = Max_DefaultValue = "c6";
      Min = Min_DefaultValue = "c2";
      // The default list is this same instance, and the check below compares references. Changing
      // items in this list leaves Scale equal to its default, so the list is not emitted. Only
      // assigning a new list, even an empty one, emits "scale".
      Scale = Scale_DefaultValue = new System.Collections.Generic.List<double> {};
      Within = Within_DefaultValue = "yAxis";
      CustomFields = new System.Collections.Hashtable();
    }
    
    
    /// <summary>
    /// Defines what data prop the pitch should be mapped to.
    /// </summary>
    public string MapTo { get; set; }
    private string MapTo_DefaultValue { get; set; }

    /// <summary>
    /// The max note to map to.
    /// </summary>
    public string Max { get; set; }
    private string Max_DefaultValue { get; set; }

    /// <summary>
    /// The lowest note to map to.
    /// </summary>
    public string Min { get; set; }
    private string Min_DefaultValue { get; set; }

    /// <summary>
    /// A scale to force the used notes into. For instance, to make all
    /// non-mapped notes sound diminished, one could define the scale as
    /// everything minus fourth.
    /// </summary>
    public System.Collections.Generic.List<double> Scale { get; set; }
    private System.Collections.Generic.List<double> Scale_DefaultValue { get; set; }

    /// <summary>
    /// Used with `min` and `max` to define a range the property should be
    /// mapped to. If `min` and `max` are defined without `within`, the range
    /// is the full https://api.highcharts.com/class-reference/Highcharts.Sonification#.discreteFrequency
    /// range.
    /// </summary>
    public string Within { get; set; }
    private string Within_DefaultValue { get; set; }
    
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
      
      // String comparison is by value, so assigning "y" again counts as default and is left out.
      if (MapTo != MapTo_DefaultValue)
      {
        h.Add("mapTo", MapTo);
      }
      if (Max != Max_DefaultValue)
      {
        h.Add("max", Max);
      }
      if (Min != Min_DefaultValue)
      {
        h.Add("min", Min);
      }
      // Reference comparison: a new empty list is emitted as "scale": [].
      if (Scale != Scale_DefaultValue)
      {
        h.Add("scale", Scale);
      }
      if (Within != Within_DefaultValue)
      {
        h.Add("within", Within);
      }
      
      if (CustomFields.Count > 0)
      {
        foreach (var key in CustomFields.Keys)
        {
          // Custom fields cannot override mapTo, max, min, scale or within.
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
