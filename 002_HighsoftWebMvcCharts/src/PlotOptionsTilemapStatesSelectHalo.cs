/*
 * Builds the option Hashtable for the halo of a selected tilemap point, keeping only the
 * attributes, opacity and size values that differ from their defaults, plus custom fields. The
 * table is built once into h by ToHashtable or IsDirty and then reused, and ToJSON serializes only
 * that cached table.
 */
using System;
using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
  public class PlotOptionsTilemapStatesSelectHalo : BaseObject
  {
    /* private properties */
    private System.Collections.Hashtable h = new System.Collections.Hashtable();

    public PlotOptionsTilemapStatesSelectHalo()
    {
      /* General class constructor */
      Attributes = Attributes_DefaultValue = null;
      Opacity = Opacity_DefaultValue = null;
      // Size defaults to 10; Size = 10 is omitted, while Size = 12 emits size: 12.
      Size = Size_DefaultValue = 10;
      CustomFields = new System.Collections.Hashtable();
    }

    public object Attributes { get; set; }
    private object Attributes_DefaultValue { get; set; }

    public System.Nullable<double> Opacity { get; set; }
    private System.Nullable<double> Opacity_DefaultValue { get; set; }

    public System.Nullable<double> Size { get; set; }
    private System.Nullable<double> Size_DefaultValue { get; set; }

    public System.Collections.Hashtable CustomFields { get; set; }

    internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
    {
      /* Only build hashtable if none has been created */
      if (h.Count > 0)
      {
        // An empty h means nothing has been added yet, so the build is repeated on the next call.
        return h;
      }

      if (Attributes != Attributes_DefaultValue)
      {
        h.Add("attributes", Attributes);
      }
      if (Opacity != Opacity_DefaultValue)
      {
        h.Add("opacity", Opacity);
      }
      if (Size != Size_DefaultValue)
      {
        h.Add("size", Size);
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
