using Highsoft.Web.Mvc.Charts;
using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Options for the point markers of line-like series in selected state.
    /// </summary>
    public class TreegraphSeriesLevelsMarkerStatesSelect : BaseObject
    {
        /// <summary>
        /// Cache of the emitted options. Once it holds any entry it is returned as is, so property
        /// changes made after that are not picked up. While it is empty it is rebuilt on every
        /// call.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Disable mouse over, hover and click behaviour for point markers.
        /// <para>Defaults to: True</para>
        /// </summary>
        public bool? Enabled { get; set; }
        private bool? Enabled_DefaultValue { get; set; }
         /// <summary>
        /// Fill color for the point marker.
        /// <para>Defaults to: null</para>
        /// </summary>
        public object FillColor { get; set; }
        private object FillColor_DefaultValue { get; set; }
         /// <summary>
        /// Border color for the point marker.
        /// <para>Defaults to: #000000</para>
        /// </summary>
        public string LineColor { get; set; }
        private string LineColor_DefaultValue { get; set; }
         /// <summary>
        /// Border width for the point marker.
        /// <para>Defaults to: 2</para>
        /// </summary>
        public double? LineWidth { get; set; }
        private double? LineWidth_DefaultValue { get; set; }
         /// <summary>
        /// The radius of the point marker.
        /// </summary>
        public double? Radius { get; set; }
        private double? Radius_DefaultValue { get; set; }
         /// <summary>
        /// Adds the ability to include any field in the TreegraphSeriesLevelsMarkerStatesSelect
        /// config, even if it is not a predefined part of the standard Highcharts
        /// API. This can be used to define module or third party plugin properties.
        /// </summary>
        public Hashtable CustomFields { get; set; }

		public TreegraphSeriesLevelsMarkerStatesSelect()
		{
            // Each property starts equal to its private default, so a fresh object emits nothing.
            // Setting Enabled to null still counts as a change and emits null.
            this.Enabled = Enabled_DefaultValue = true;
            this.FillColor = FillColor_DefaultValue = null;
            this.LineColor = LineColor_DefaultValue = "#000000";
            // LineWidth is compared by value as double?, so assigning 2 again emits nothing and
            // assigning 3 emits {"lineWidth":3}.
            this.LineWidth = LineWidth_DefaultValue = 2;
            this.Radius = Radius_DefaultValue = null;
            this.CustomFields = new Hashtable();
		}

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
                return h;
            if (this.Enabled != this.Enabled_DefaultValue)
                h.Add("enabled", this.Enabled);
            if (FillColor != FillColor_DefaultValue)
                h.Add("fillColor", this.FillColor);
            if (LineColor != LineColor_DefaultValue)
                h.Add("lineColor", this.LineColor);
            if (LineWidth != LineWidth_DefaultValue)
                h.Add("lineWidth", this.LineWidth);
            if (Radius != Radius_DefaultValue)
                h.Add("radius", this.Radius);
            // Typed properties win over custom fields with the same key. CustomFields must not be
            // null, or this throws.
            if (CustomFields.Count > 0)
            {
                foreach (object key in this.CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }
            return this.h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // Returns JSON only after ToHashtable or IsDirty has filled the cache; otherwise it
            // returns an empty string.
            if (h.Count > 0)
                return JsonConvert.SerializeObject(ToHashtable(highcharts));
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            // Building the table fills the cache as a side effect, so a later ToHashtable returns
            // this same instance.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
