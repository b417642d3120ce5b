using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Using the point grouping feature enabling smooth curves and improves performance drastically for very big data sets.
    /// </summary>
    public class AreaSeriesSonificationContextTracksPointGrouping : Highsoft.Web.Mvc.Charts.BaseObject
    {
        /// <summary>
        /// Cache of the emitted options. Once it holds anything, ToHashtable returns it unchanged,
        /// so property edits made after the first non-empty call are never emitted.
        /// </summary>
        Hashtable h = new Hashtable();
        /// <summary>
        /// Each property starts equal to its private default twin, so a fresh instance emits
        /// nothing until a value is changed.
        /// </summary>
        public AreaSeriesSonificationContextTracksPointGrouping()
        {
            // The default is kept in a private twin so that ToHashtable can tell a changed value
            // from an untouched one.
            this.Algorithm = this.Algorithm_DefaultValue = AreaSeriesSonificationContextTracksPointGroupingAlgorithm.Minmax;
            this.Enabled = this.Enabled_DefaultValue = true;
            // GroupTimespan is a nullable double. Setting it to null still counts as a change from
            // 15 and is emitted as "groupTimespan": null.
            this.GroupTimespan = this.GroupTimespan_DefaultValue = 15;
            this.Prop = this.Prop_DefaultValue = "y";
            CustomFields = new Hashtable();
        }
        /// <summary>
        /// Sets the sonification algorithm used in all point grouping
        /// </summary>
        public AreaSeriesSonificationContextTracksPointGroupingAlgorithm Algorithm { get; set; }
        private AreaSeriesSonificationContextTracksPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }
        /// <summary>
        /// Enable or disable point grouping.
        /// </summary>
        public bool? Enabled { get; set; }
        private bool? Enabled_DefaultValue { get; set; }
        /// <summary>
        /// Point grouping will apply to playback windows shorter than this. Setting it to `true` will force grouping also on long windows.
        /// </summary>
        public double? GroupTimespan { get; set; }
        private double? GroupTimespan_DefaultValue { get; set; }
        /// <summary>
        /// Sets the target prop to use when evaluating and sonifying grouped points.
        /// </summary>
        public string Prop { get; set; }
        private string Prop_DefaultValue { get; set; }
        /// <summary>
        /// A hashtable for custom settings not yet represented by official Highcharts options.
        /// </summary>
        public Hashtable CustomFields { get; set; }
        /// <summary>
        /// Builds the table of option keys for the browser script. It holds only values that differ
        /// from their defaults, followed by custom fields.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // An empty result is not cached, so an instance with nothing changed is re-examined on
            // every call.
            if (h.Count > 0) 
                return h; 

            // Enum
            if(this.Algorithm != this.Algorithm_DefaultValue)
            {
                 // The enum name is sent with its first letter lowered, for example Minmax becomes
                 // "minmax".
                 h.Add("algorithm", highcharts.FirstCharacterToLower(this.Algorithm.ToString()));
            }
            // Primitive
            if(this.Enabled != this.Enabled_DefaultValue)
            {
                 h.Add("enabled", this.Enabled);
            }
            // Primitive
            if(this.GroupTimespan != this.GroupTimespan_DefaultValue)
            {
                 h.Add("groupTimespan", this.GroupTimespan);
            }
            // Primitive
            if(this.Prop != this.Prop_DefaultValue)
            {
                 h.Add("prop", this.Prop);
            }
            // Custom fields run last and skip any key a typed property already added, so they can
            // add options but never override one.
            if(this.CustomFields.Count > 0)
            {
                foreach (var key in this.CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, this.CustomFields[key]);
                    }
                }
            }
            return h;
        }
        /// <summary>
        /// This only serializes what an earlier ToHashtable call cached. Until then, or when
        /// nothing differs from the defaults, it returns an empty string.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
                return JsonConvert.SerializeObject(h);

            return "";
        }
        /// <summary>
        /// Dirty means at least one key would be emitted. Because this calls ToHashtable, it also
        /// fills the cache.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
