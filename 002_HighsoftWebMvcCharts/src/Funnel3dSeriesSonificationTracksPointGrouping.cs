namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
	
    using Newtonsoft.Json;

    /// <summary>
    /// Point grouping options
    /// 
    /// Options for grouping and aggregating data for the visual and audible points in a high - density data set. The grouping helps keeping a steady performance when both calculating visual attributes like marker size and color scale, and for sonification.
    ///
    /// Visually, grouping will only show a subset of the points, typically one data point per pixel. Grouping works great together with the `animation: false` option, for even better performance in charts with hundreds of thousands or even several million points.
    ///
    /// Audibly, point grouping prevents for example 100,000 points to be played in one second when for example rendering a sine wave with 5 cycles per second. Instead, it will group the points so that there will not be more than 15 points played per second.
    ///
    ///
    /// In addition to the instructions here, please see the related demo: [Sonification - high - density data](https://www.highcharts.com/demo/sonification - high - density)
    /// </summary>
    public class Funnel3dSeriesSonificationTracksPointGrouping : BaseObject
    {
        /// <summary>
        /// The private backing collection used to hold the dirtiness properties from the serialization
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Initializes a new instance of the Funnel3dSeriesSonificationTracksPointGrouping class.
        /// </summary>
        public Funnel3dSeriesSonificationTracksPointGrouping()
        {
            // Each default here must match the charting library's own default, because a property
            // equal to its default is left out of the JSON and the library's value then applies.
            this.Algorithm = this.Algorithm_DefaultValue = Funnel3dSeriesSonificationTracksPointGroupingAlgorithm.Minmax;
            this.Enabled = this.Enabled_DefaultValue = true;
            // The default time span is 15 ms, matching the library's point grouping default.
            this.GroupTimespan = this.GroupTimespan_DefaultValue = 15;
            // "y" is compared to Prop by string value, so setting Prop to "y" again still counts
            // as unchanged.
            this.Prop = this.Prop_DefaultValue = "y";
            this.CustomFields = new Hashtable();
        }

        //Fields
        /// <summary>
        /// Gets or sets Algorithm
        /// 
        /// Algorithm for grouping data points for the chart rendering and for sonification. Using `lttb` gives better visual results with large datasets, and will make the chart more like the audio (as all points are played / plotted), but it is slower than the `minmax` algorithm. The `lttb` algorithm is inspired by the SIGVis talk [Downsampling Time Series for Visual Representation](http://skemman.is/stream/get/1946/15343/37285/3/SS_MSthesis.pdf).
        /// </summary>
        public Funnel3dSeriesSonificationTracksPointGroupingAlgorithm Algorithm { get; set; }
        private Funnel3dSeriesSonificationTracksPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }
        /// <summary>
        /// Gets or sets Enabled
        /// 
        /// Enable or disable point grouping.
        /// </summary>
        public bool? Enabled { get; set; }
        private bool? Enabled_DefaultValue { get; set; }
        /// <summary>
        /// Gets or sets GroupTimespan
        /// 
        /// The minimum number of milliseconds that is played. For example, setting this to 15 means that a sine wave oscillation at 440Hz would be 15% dampened by the grouping, and only show/play a sample by 2.28 pixels/ms.
        /// </summary>
        public double? GroupTimespan { get; set; }
        private double? GroupTimespan_DefaultValue { get; set; }
        /// <summary>
        /// Gets or sets Prop
        /// 
        /// The sonification properly to use as grouping for the aggregation.
        /// </summary>
        public string Prop { get; set; }
        private string Prop_DefaultValue { get; set; }
        /// <summary>
        /// Add non - existing fields to this collection in order for the serialization to process them
        /// </summary>
        public Hashtable CustomFields { get; set; }

        #region "Serializer"
        /// <summary>
        /// Serializes this object's properties and sub - properties 
        /// </summary>
        /// <returns>A collection of dirty properties and sub - properties</returns>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // The first non-empty table is kept and returned as is, so property changes made after
            // it was built are not emitted.
            if (this.h.Count > 0)
            {
                return this.h;
            }

            //Properties
            if (this.Algorithm != this.Algorithm_DefaultValue)
            {
                // The enum member name goes out with its first letter lowered. For example, minmax
                // stays "minmax", and a member named Lttb would become "lttb".
                this.h.Add("algorithm", highcharts.FirstCharacterToLower(this.Algorithm.ToString()));
            }
            // The comparison is on bool?, so setting Enabled to null differs from the default true
            // and emits "enabled": null.
            if (this.Enabled != this.Enabled_DefaultValue)
            {
                this.h.Add("enabled", this.Enabled);
            }
            // Nullable double comparison: 15.0 equals the default and is skipped, while null or 20
            // is emitted.
            if (this.GroupTimespan != this.GroupTimespan_DefaultValue)
            {
                this.h.Add("groupTimespan", this.GroupTimespan);
            }
            // Strings compare by value in C#, so only a different string or null is emitted.
            if (this.Prop != this.Prop_DefaultValue)
            {
                this.h.Add("prop", this.Prop);
            }

            //Adding in the Custom Fields
            if (this.CustomFields.Count > 0)
            {
                // Custom keys come after the typed ones, so they cannot replace an emitted typed
                // value. They fill in only keys not already emitted.
                foreach(var key in this.CustomFields.Keys)
                {
                    // This guard keeps Hashtable.Add from throwing on a duplicate key.
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }
            // Returns an empty table when everything is at its default, and the parent then omits
            // "pointGrouping".
            return this.h;
        }

        /// <summary>
        /// Serializes this object's properties and sub - properties to JSON 
        /// </summary>
        /// <returns>A collection of dirty properties and sub - properties in JSON</returns>
        internal override string ToJSON(Highcharts highcharts)
        {
            // The JSON comes from the cached table only, so ToHashtable or IsDirty must run first.
            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }
            return "";
        }

        /// <summary>
        /// Identifies if this object's properties and sub - properties contains any dirty entries
        /// </summary>
        /// <returns>A boolean representing if the object is dirty</returns>
        internal override bool IsDirty(Highcharts highcharts)
        {
            // Calling this fills the cache as a side effect.
            return this.ToHashtable(highcharts).Count > 0;
        }
        #endregion "Serializer"
    }
}
