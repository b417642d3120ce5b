/*
 * Collects the select-state settings of a tilemap series into a Hashtable of option keys. It keeps
 * only values that differ from the defaults set in the constructor, and folds in the nested
 * animation, halo and marker objects when their IsDirty reports true. ToHashtable builds the table
 * once into the private field h and returns that same instance afterwards. IsDirty builds it as a
 * side effect, and ToJSON only serializes what is already cached, so ToHashtable or IsDirty must
 * run before ToJSON.
 */
using System;
using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
  public class PlotOptionsTilemapStatesSelect : BaseObject
  {
    /* private properties */
    private System.Collections.Hashtable h = new System.Collections.Hashtable();

    public PlotOptionsTilemapStatesSelect()
    {
      /* General class constructor */
      Animation = Animation_DefaultValue = new Highsoft.Web.Mvc.Charts.Animation();
      AnimationBool = AnimationBool_DefaultValue = null;
      // The default is true, so setting Enabled to false, or to null, makes an "enabled" entry
      // appear.
      Enabled = Enabled_DefaultValue = true;
      Halo = Halo_DefaultValue = new Highsoft.Web.Mvc.Charts.PlotOptionsTilemapStatesSelectHalo();
      LineWidth = LineWidth_DefaultValue = null;
      // With the default of 1, setting LineWidthPlus to 2 emits lineWidthPlus: 2, while setting it
      // back to 1 emits nothing.
      LineWidthPlus = LineWidthPlus_DefaultValue = 1;
      Marker = Marker_DefaultValue = new Highsoft.Web.Mvc.Charts.PlotOptionsTilemapStatesSelectMarker();
      CustomFields = new System.Collections.Hashtable();
    }

    public Animation Animation { get; set; }
    private Animation Animation_DefaultValue { get; set; }

    public System.Nullable<bool> AnimationBool { get; set; }
    private System.Nullable<bool> AnimationBool_DefaultValue { get; set; }

    public System.Nullable<bool> Enabled { get; set; }
    private System.Nullable<bool> Enabled_DefaultValue { get; set; }

    public PlotOptionsTilemapStatesSelectHalo Halo { get; set; }
    private PlotOptionsTilemapStatesSelectHalo Halo_DefaultValue { get; set; }

    public System.Nullable<double> LineWidth { get; set; }
    private System.Nullable<double> LineWidth_DefaultValue { get; set; }

    public System.Nullable<double> LineWidthPlus { get; set; }
    private System.Nullable<double> LineWidthPlus_DefaultValue { get; set; }

    public PlotOptionsTilemapStatesSelectMarker Marker { get; set; }
    private PlotOptionsTilemapStatesSelectMarker Marker_DefaultValue { get; set; }

    public System.Collections.Hashtable CustomFields { get; set; }

    internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
    {
      /* Only build hashtable if none has been created */
      if (h.Count > 0)
      {
        // An empty table is not treated as cached, so an object with nothing set is rebuilt on
        // every call.
        return h;
      }

      if (Animation.IsDirty(highcharts))
      {
        h.Add("animation", Animation.ToHashtable(highcharts));
      }
      // This shares the key "animation" with the block above and replaces it if both are set.
      if (AnimationBool != AnimationBool_DefaultValue)
      {
        // The indexer is used here instead of Add, since Add would throw on a key that is already
        // present.
        h["animation"] = AnimationBool;
      }
      if (Enabled != Enabled_DefaultValue)
      {
        h.Add("enabled", Enabled);
      }
      
      if (Halo.IsDirty(highcharts))
      {
        h.Add("halo", Halo.ToHashtable(highcharts));
      }
      if (LineWidth != LineWidth_DefaultValue)
      {
        h.Add("lineWidth", LineWidth);
      }
      if (LineWidthPlus != LineWidthPlus_DefaultValue)
      {
        h.Add("lineWidthPlus", LineWidthPlus);
      }

      if (Marker.IsDirty(highcharts))
      {
        h.Add("marker", Marker.ToHashtable(highcharts));
      }

      /* Custom fields */
      if (CustomFields.Count > 0)
      {
        foreach (object k in CustomFields.Keys)
        {
          // Built-in keys take precedence: a custom field with the same name as a key already
          // added is skipped rather than overwriting it.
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
