using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Styled line's clusters for different ranges, work as a visual
    ///  aid to locate quiet areas, vs busy areas within the visualization.
    /// This option is set by default on point markers for line-type series.
    ///  <p>
    /// Note: It requires <a href="plugins/marker-clusters">marker-cluster</a>
    /// module.</p>
    /// </summary>
    public class VectorSeriesClusterZonesMarker : BaseObject
    {
        /// <summary>
        /// Cached table; once it has entries, later property edits are ignored.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// These defaults differ from the cluster marker: radius 4 and an empty symbol instead of
        /// 15 and "cluster".
        /// </summary>
        public VectorSeriesClusterZonesMarker()
        {
            this.Enabled = this.Enabled_DefaultValue = null;
            this.FillColor = this.FillColor_DefaultValue = null;
            this.Height = this.Height_DefaultValue = null;
            this.LineColor = this.LineColor_DefaultValue = "#ffffff";
            this.LineWidth = this.LineWidth_DefaultValue = 0;
            this.Radius = this.Radius_DefaultValue = 4;
            this.Symbol = this.Symbol_DefaultValue = "";
            this.Width = this.Width_DefaultValue = null;
            this.CustomFields = new Hashtable();
        }
        /// <summary>
        /// No documentation available.
        /// </summary>
        public bool? Enabled { get; set; }
        private bool? Enabled_DefaultValue { get; set; }

        /// <summary>
        /// No documentation available.
        /// </summary>
        public object FillColor { get; set; }
        private object FillColor_DefaultValue { get; set; }

        /// <summary>
        /// No documentation available.
        /// </summary>
        public double? Height { get; set; }
        private double? Height_DefaultValue { get; set; }

        /// <summary>
        /// No documentation available.
        /// </summary>
        public string LineColor { get; set; }
        private string LineColor_DefaultValue { get; set; }

        /// <summary>
        /// No documentation available.
        /// </summary>
        public double? LineWidth { get; set; }
        private double? LineWidth_DefaultValue { get; set; }

        /// <summary>
        /// No documentation available.
        /// </summary>
        public double? Radius { get; set; }
        private double? Radius_DefaultValue { get; set; }

        /// <summary>
        /// No documentation available.
        /// </summary>
        public string Symbol { get; set; }
        private string Symbol_DefaultValue { get; set; }

        /// <summary>
        /// No documentation available.
        /// </summary>
        public double? Width { get; set; }
        private double? Width_DefaultValue { get; set; }
	/// <summary>
        /// This property can be used to store add-on specific properties.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            // Nullable comparison by value; false or true for Enabled is written, null is not.
            if (this.Enabled != this.Enabled_DefaultValue)
            {
                h.Add("enabled", this.Enabled);
            }
            // Object reference comparison; any non-null FillColor counts as changed.
            if (this.FillColor != this.FillColor_DefaultValue)
            {
                h.Add("fillColor", this.FillColor);
            }
            if (this.Height != this.Height_DefaultValue)
            {
                h.Add("height", this.Height);
            }
            if (this.LineColor != this.LineColor_DefaultValue)
            {
                h.Add("lineColor", this.LineColor);
            }
            if (this.LineWidth != this.LineWidth_DefaultValue)
            {
                h.Add("lineWidth", this.LineWidth);
            }
            if (this.Radius != this.Radius_DefaultValue)
            {
                h.Add("radius", this.Radius);
            }
            // Symbol is written whenever it is not the empty string, including null.
            if (this.Symbol != this.Symbol_DefaultValue)
            {
                h.Add("symbol", this.Symbol);
            }
			if (this.Width != this.Width_DefaultValue)
            {
                h.Add("width", this.Width);
            }
            // Named options take precedence over custom fields with matching keys.
            if (this.CustomFields.Count > 0)
            {
                foreach (object property in this.CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(property))
                    {
                        this.h.Add(property, this.CustomFields[property]);
                    }
                }
            }

            return h;
        }

        /// <summary>
        /// Serializes the cached table only; returns an empty string if ToHashtable has not
        /// produced entries.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }
            return "";
        }

        /// <summary>
        /// Fills the cache as a side effect of checking.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
