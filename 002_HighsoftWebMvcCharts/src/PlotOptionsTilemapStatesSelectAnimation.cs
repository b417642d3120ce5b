/*
 * Turns the duration setting of the select-state animation, plus any custom fields, into a
 * Hashtable that ToHashtable builds once into h and then reuses. ToJSON serializes only that
 * cached table, and IsDirty builds it to report whether anything differs from the defaults.
 */
using System;
using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
  public class PlotOptionsTilemapStatesSelectAnimation : BaseObject
  {
    /* private properties */
    private System.Collections.Hashtable h = new System.Collections.Hashtable();

    public PlotOptionsTilemapStatesSelectAnimation()
    {
      /* General class constructor */
      Duration = Duration_DefaultValue = 0;
      CustomFields = new System.Collections.Hashtable();
    }

    public System.Nullable<double> Duration { get; set; }
    private System.Nullable<double> Duration_DefaultValue { get; set; }

    public System.Collections.Hashtable CustomFields { get; set; }

    internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
    {
      /* Only build hashtable if none has been created */
      if (h.Count > 0)
      {
        return h;
      }

      // Duration defaults to 0, so Duration = 500 emits duration: 500, and Duration = null also
      // emits an entry holding null.
      if (Duration != Duration_DefaultValue)
      {
        h.Add("duration", Duration);
      }

      /* Custom fields */
      if (CustomFields.Count > 0)
      {
        foreach (object k in CustomFields.Keys)
        {
          // Custom keys never replace the duration key.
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
