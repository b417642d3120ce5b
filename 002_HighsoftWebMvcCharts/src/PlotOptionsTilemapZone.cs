/*
 * Describes one zone of a tilemap series as a Hashtable of class name, color, dash style, fill
 * color and threshold value. Only values that differ from the constructor defaults are listed,
 * plus custom fields under unused keys. ToHashtable or IsDirty builds the table once into h, and
 * later calls return it unchanged. ToJSON serializes only that cached table.
 */
using System;
using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
  public class PlotOptionsTilemapZone : BaseObject
  {
    /* private properties */
    private System.Collections.Hashtable h = new System.Collections.Hashtable();

    public PlotOptionsTilemapZone()
    {
      /* General class constructor */
      ClassName = ClassName_DefaultValue = "";
      Color = Color_DefaultValue = "";
      // DashStyle is an enum, so it always has a value; only a member other than Solid produces a
      // dashStyle entry.
      DashStyle = DashStyle_DefaultValue = PlotOptionsTilemapZonesDashStyle.Solid;
      FillColor = FillColor_DefaultValue = null;
      // Value defaults to null, so any number, 0 included, is emitted as value.
      Value = Value_DefaultValue = null;
      CustomFields = new System.Collections.Hashtable();
    }

    public string ClassName { get; set; }
    private string ClassName_DefaultValue { get; set; }

    public string Color { get; set; }
    private string Color_DefaultValue { get; set; }

    public PlotOptionsTilemapZonesDashStyle DashStyle { get; set; }
    private PlotOptionsTilemapZonesDashStyle DashStyle_DefaultValue { get; set; }

    public object FillColor { get; set; }
    private object FillColor_DefaultValue { get; set; }

    public System.Nullable<double> Value { get; set; }
    private System.Nullable<double> Value_DefaultValue { get; set; }

    public System.Collections.Hashtable CustomFields { get; set; }

    internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
    {
      /* Only build hashtable if none has been created */
      if (h.Count > 0)
      {
        return h;
      }

      if (ClassName != ClassName_DefaultValue)
      {
        h.Add("className", ClassName);
      }
      if (Color != Color_DefaultValue)
      {
        h.Add("color", Color);
      }
      if (DashStyle != DashStyle_DefaultValue)
      {
        // The name of the enum member from ToString is passed through
        // highcharts.FirstCharacterToLower before it is stored, rather than storing the enum
        // itself.
        h.Add("dashStyle", highcharts.FirstCharacterToLower(DashStyle.ToString()));
      }
      if (FillColor != FillColor_DefaultValue)
      {
        h.Add("fillColor", FillColor);
      }
      if (Value != Value_DefaultValue)
      {
        h.Add("value", Value);
      }

      /* Custom fields */
      if (CustomFields.Count > 0)
      {
        foreach (object k in CustomFields.Keys)
        {
          if (!h.ContainsKey(k))
          {
            // Custom fields are added after the typed ones, so they fill gaps but never override a
            // key already built.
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
