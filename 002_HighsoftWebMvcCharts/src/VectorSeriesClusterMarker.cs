/*
 * Holds the cluster-marker options of a vector series and reduces them to a Hashtable that holds
 * only the values differing from the defaults set in the constructor, keyed by the option names
 * the chart script reads. IsDirty and ToHashtable fill the same cached table, and ToJSON only
 * serializes what is already in it. So ToHashtable or IsDirty has to run before ToJSON returns
 * anything but an empty string. Entries from CustomFields are merged in last.
 */
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Filter out points that don't fit inside generated clusters.
    ///  This option is set by default on point markers for line-type series.
    ///
    /// <p>
    /// Note: It requires <a href="plugins/marker-clusters">marker-cluster</a>
    /// module.</p>
    /// </summary>
    public class VectorSeriesClusterMarker : BaseObject
    {
        /// <summary>
        /// Cache shared by ToHashtable, IsDirty and ToJSON; it stays empty while every option
        /// equals its default.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Each property and its private default get the same value, so a fresh instance yields an
        /// empty table and is not dirty.
        /// </summary>
        public VectorSeriesClusterMarker()
        {
            this.Enabled = this.Enabled_DefaultValue = null;
            this.FillColor = this.FillColor_DefaultValue = null;
            this.Height = this.Height_DefaultValue = null;
            this.LineColor = this.LineColor_DefaultValue = "#ffffff";
            this.LineWidth = this.LineWidth_DefaultValue = 0;
            // Radius = 10 yields "radius": 10, while 15 matches the default and is left out; the
            // same holds for LineWidth and 0.
            this.Radius = this.Radius_DefaultValue = 15;
            this.Symbol = this.Symbol_DefaultValue = "cluster";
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
        /// <summary>
        /// FillColor is typed object, so the != in ToHashtable compares references and any non-null
        /// color counts as changed.
        /// </summary>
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
            // Once the table holds an entry it is returned as is, so properties changed after that
            // do not show up; an empty result is rebuilt on each call.
            if (h.Count > 0)
            {
                return h;
            }

            // Enabled defaults to null, so both true and false are written out.
            if (this.Enabled != this.Enabled_DefaultValue)
            {
                h.Add("enabled", this.Enabled);
            }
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
            if (this.Symbol != this.Symbol_DefaultValue)
            {
                h.Add("symbol", this.Symbol);
            }
			if (this.Width != this.Width_DefaultValue)
            {
                h.Add("width", this.Width);
            }
            // Keys already written from the named properties win, so a custom "radius" is skipped
            // when Radius was set; CustomFields must not be null here.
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

        internal override string ToJSON(Highcharts highcharts)
        {
            // Reads only the cache and never builds it.
            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            // Calling this fills the cache as a side effect, which later ToJSON calls rely on.
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
