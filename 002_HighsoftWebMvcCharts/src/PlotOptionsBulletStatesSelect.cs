/*
 * Collects the select-state options of a bullet series into a Hashtable keyed by JSON option
 * names, keeping only values that differ from the defaults the constructor sets. The nested Halo
 * and Marker objects are asked through IsDirty whether they have anything to write, and if so they
 * add their own tables as values. The table is built once into h and then reused, and ToJSON
 * serializes only what an earlier ToHashtable or IsDirty call left there.
 */
using System.Collections;
using System.Dynamic;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsBulletStatesSelect : BaseObject
    {
        /// <summary>
        /// Cache shared by ToHashtable, ToJSON and IsDirty. Once it holds any entry, ToHashtable
        /// returns it as is and properties set afterwards are not read.
        /// </summary>
        private Hashtable h = new Hashtable();

        public PlotOptionsBulletStatesSelect()
        {
            // Each property and its private _DefaultValue twin get the same value here, and a
            // property is written only once it no longer equals its twin. For example, Enabled =
            // false gives "enabled": false.
            Animation = Animation_DefaultValue = new Animation();
            AnimationBool = AnimationBool_DefaultValue = null;
            Enabled = Enabled_DefaultValue = true;
            Halo = Halo_DefaultValue = new PlotOptionsBulletStatesSelectHalo();
            LineWidth = LineWidth_DefaultValue = null;
            LineWidthPlus = LineWidthPlus_DefaultValue = 1;
            Marker = Marker_DefaultValue = new PlotOptionsBulletStatesSelectMarker();
            CustomFields = new Hashtable();
        }

        public Animation Animation { get; set; }
        private Animation Animation_DefaultValue { get; set; }
        public bool? AnimationBool { get; set; }
        private bool? AnimationBool_DefaultValue { get; set; }
        public bool? Enabled { get; set; }
        private bool? Enabled_DefaultValue { get; set; }
        public PlotOptionsBulletStatesSelectHalo Halo { get; set; }
        private PlotOptionsBulletStatesSelectHalo Halo_DefaultValue { get; set; }
        public double? LineWidth { get; set; }
        private double? LineWidth_DefaultValue { get; set; }
        public double? LineWidthPlus { get; set; }
        private double? LineWidthPlus_DefaultValue { get; set; }
        public PlotOptionsBulletStatesSelectMarker Marker { get; set; }
        private PlotOptionsBulletStatesSelectMarker Marker_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Only perform this if the Hashtable is empty
            if (h.Count > 0)
            {
                return h;
            }

            if (Animation.IsDirty(highcharts)) { h.Add("animation", Animation.ToHashtable(highcharts)); }
            // Shares the "animation" key with Animation above and replaces it.
            if (AnimationBool != AnimationBool_DefaultValue) { h["animation"] = AnimationBool; }
            if (Enabled != Enabled_DefaultValue) { h.Add("enabled", Enabled); }
            // Halo.IsDirty already fills the halo's cache, so the ToHashtable call that follows
            // returns that same table instance. Halo and Marker must be non-null here.
            if (Halo.IsDirty(highcharts)) { h.Add("halo", Halo.ToHashtable(highcharts)); }
            if (LineWidth != LineWidth_DefaultValue) { h.Add("lineWidth", LineWidth); }
            if (LineWidthPlus != LineWidthPlus_DefaultValue) { h.Add("lineWidthPlus", LineWidthPlus); }
            if (Marker.IsDirty(highcharts)) { h.Add("marker", Marker.ToHashtable(highcharts)); }
            if (CustomFields.Count > 0)
            {
                // A custom key such as "enabled" is skipped when Enabled was written above, which
                // also keeps Hashtable.Add from throwing on a duplicate key.
                foreach (var d in CustomFields.Keys)
                {
                    if (!h.ContainsKey(d))
                    {
                        h.Add(d, CustomFields[d]);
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

            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
