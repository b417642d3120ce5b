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
    public class VectorSeriesClusterZone : BaseObject
    {
        /// <summary>
        /// Cached ToHashtable result; it is frozen once it holds any entry.
        /// </summary>
        private Hashtable h = new Hashtable();

        public VectorSeriesClusterZone()
        {
            // Empty string is the unchanged state, so an empty ClassName is never written.
            this.ClassName = this.ClassName_DefaultValue = "";
            this.From = this.From_DefaultValue = null;
            // Default and current share one marker instance; the zone asks the marker whether it
            // changed instead of comparing references.
            this.Marker = this.Marker_DefaultValue = new VectorSeriesClusterZonesMarker();
            this.To = this.To_DefaultValue = null;
            this.CustomFields = new Hashtable();
        }
        /// <summary>
        /// The class name is for custome visual aid of marker's cluster
        ///  for the range. Individual class can be styled with CSS
        /// <pre>
        /// .highcharts-ROM-zone {}
        /// </pre>
        /// </summary>
        public string ClassName { get; set; }
        private string ClassName_DefaultValue { get; set; }

        /// <summary>
        /// This fromSum in the the sum of all markers within a cluster.
        ///  <p>
        /// Note: It requires <a href="plugins/marker-clusters">marker-cluster</a>
        /// module.</p>
        /// </summary>
        public double? From { get; set; }
        private double? From_DefaultValue { get; set; }

        /// <summary>
        /// Styled line's clusters for different ranges, work as a visual
        ///  aid to locate quiet areas, vs busy areas within the visualization.
        /// This option is set by default on point markers for line-type series.
        ///  <p>
        /// Note: It requires <a href="plugins/marker-clusters">marker-cluster</a>
        /// module.</p>
        /// </summary>
        public VectorSeriesClusterZonesMarker Marker { get; set; }
        private VectorSeriesClusterZonesMarker Marker_DefaultValue { get; set; }

        /// <summary>
        /// This toSum in the the sum of all markers within a cluster.
        /// </summary>
        public double? To { get; set; }
        private double? To_DefaultValue { get; set; }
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

            if (this.ClassName != this.ClassName_DefaultValue)
            {
                h.Add("className", this.ClassName);
            }
            // From and To are written independently, so a zone may send only one bound.
            if (this.From != this.From_DefaultValue)
            {
                h.Add("from", this.From);
            }
            // Marker is used without a null check; setting it to null makes ToHashtable throw.
            if (this.Marker.IsDirty(highcharts))
            {
                this.h.Add("marker", this.Marker.ToHashtable(highcharts));
            }
            if (this.To != this.To_DefaultValue)
            {
                h.Add("to", this.To);
            }
            // Custom fields cannot override className, from, marker or to once those were written.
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
        /// Empty string when nothing was built or nothing changed.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
