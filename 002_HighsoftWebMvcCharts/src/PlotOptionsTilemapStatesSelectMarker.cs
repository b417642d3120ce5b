/*
 * Maps the marker settings for the selected state of a tilemap point to a Hashtable. The table
 * holds only values unlike the constructor defaults, followed by custom fields whose keys are not
 * already used. It is built once into h and returned as the same instance on later calls. ToJSON
 * serializes it only after ToHashtable or IsDirty has filled it.
 */
using System;
using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
  public class PlotOptionsTilemapStatesSelectMarker : BaseObject
  {
    /* private properties */
    private System.Collections.Hashtable h = new System.Collections.Hashtable();

    public PlotOptionsTilemapStatesSelectMarker()
    {
      /* General class constructor */
      Enabled = Enabled_DefaultValue = null;
      // With a default of 2, EnabledThreshold = 2 is omitted and EnabledThreshold = 3 emits
      // enabledThreshold: 3.
      EnabledThreshold = EnabledThreshold_DefaultValue = 2;
      FillColor = FillColor_DefaultValue = null;
      Height = Height_DefaultValue = null;
      // LineColor is a string, so != compares text: assigning another "#ffffff" string still
      // counts as the default and is not emitted.
      LineColor = LineColor_DefaultValue = "#ffffff";
      LineWidth = LineWidth_DefaultValue = 0;
      Radius = Radius_DefaultValue = 4;
      Width = Width_DefaultValue = null;
      CustomFields = new System.Collections.Hashtable();
    }

    public System.Nullable<bool> Enabled { get; set; }
    private System.Nullable<bool> Enabled_DefaultValue { get; set; }

    public System.Nullable<double> EnabledThreshold { get; set; }
    private System.Nullable<double> EnabledThreshold_DefaultValue { get; set; }

    public object FillColor { get; set; }
    private object FillColor_DefaultValue { get; set; }

    public System.Nullable<double> Height { get; set; }
    private System.Nullable<double> Height_DefaultValue { get; set; }

    public string LineColor { get; set; }
    private string LineColor_DefaultValue { get; set; }

    public System.Nullable<double> LineWidth { get; set; }
    private System.Nullable<double> LineWidth_DefaultValue { get; set; }

    public System.Nullable<double> Radius { get; set; }
    private System.Nullable<double> Radius_DefaultValue { get; set; }

    public System.Nullable<double> Width { get; set; }
    private System.Nullable<double> Width_DefaultValue { get; set; }

    public System.Collections.Hashtable CustomFields { get; set; }

    internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
    {
      /* Only build hashtable if none has been created */
      if (h.Count > 0)
      {
        return h;
      }

      if (Enabled != Enabled_DefaultValue)
      {
        h.Add("enabled", Enabled);
      }
      if (EnabledThreshold != EnabledThreshold_DefaultValue)
      {
        h.Add("enabledThreshold", EnabledThreshold);
      }
      // FillColor is typed object and its default is null, so this is a reference test: any
      // non-null value is emitted.
      if (FillColor != FillColor_DefaultValue)
      {
        h.Add("fillColor", FillColor);
      }
      if (Height != Height_DefaultValue)
      {
        h.Add("height", Height);
      }
      if (LineColor != LineColor_DefaultValue)
      {
        h.Add("lineColor", LineColor);
      }
      if (LineWidth != LineWidth_DefaultValue)
      {
        h.Add("lineWidth", LineWidth);
      }
      if (Radius != Radius_DefaultValue)
      {
        // Radius defaults to 4, so Radius = null emits radius: null rather than being dropped.
        h.Add("radius", Radius);
      }
      if (Width != Width_DefaultValue)
      {
        h.Add("width", Width);
      }

      /* Custom fields */
      if (CustomFields.Count > 0)
      {
        foreach (object k in CustomFields.Keys)
        {
          if (!h.ContainsKey(k))
          {
            h.Add(k, CustomFields[k]);
          }
        }
      }

      /* Return hashtable */
      return h;
    }

    internal override string ToJSON(Highcharts highcharts)
    {
      if (h.Count > 0)
      {
        return JsonConvert.SerializeObject(h);
      }
      return "";
    }

    internal override bool IsDirty(Highcharts highcharts)
    {
      return this.ToHashtable(highcharts).Count > 0;
    }
  }
}
