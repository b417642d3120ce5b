namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json;

    /// <summary>
    /// Define how consecutive sonification events should be combined into a single sound event. The applicable use case is when the sonification contains a lot of consecutive events, for example all data points within a selected range. In this case the default Sonification implementation will combine the events into to a sound representation of the average value, and a sound representation of the general trend..
    /// </summary>
    public class SplineSeriesSonificationDefaultInstrumentOptionsPointGrouping : BaseObject
    {
        /// <summary>
        /// Cache of changed settings; returned as is after the first non-empty build.
        /// </summary>
        private Hashtable h = new Hashtable();
        private SplineSeriesSonificationDefaultInstrumentOptionsPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }
        private bool? Enabled_DefaultValue { get; set; }
        /// <summary>
        /// Nullable so that clearing the value to null differs from the default 15 and is emitted.
        /// </summary>
        private double? GroupTimespan_DefaultValue { get; set; }
        private string Prop_DefaultValue { get; set; }
        
        
        public SplineSeriesSonificationDefaultInstrumentOptionsPointGrouping()
        {
            // Defaults: Minmax, enabled, 15 ms timespan, prop "y". Only values that differ are
            // sent.
            this.Algorithm = this.Algorithm_DefaultValue = (SplineSeriesSonificationDefaultInstrumentOptionsPointGroupingAlgorithm.Minmax);
            this.Enabled = this.Enabled_DefaultValue = (true);
            this.GroupTimespan = this.GroupTimespan_DefaultValue = (15);
            this.Prop = this.Prop_DefaultValue = ("y");
            this.CustomFields = new Hashtable();
        }
        
        /// <summary>
        /// Determines what algorithm should be used to calculate the grouped data points.
        /// </summary>
        public SplineSeriesSonificationDefaultInstrumentOptionsPointGroupingAlgorithm Algorithm { get; set; }
        
        /// <summary>
        /// Whether to use sonification grouping..
        /// </summary>
        public bool? Enabled { get; set; }
        
        /// <summary>
        /// The timespan that determines if an event should get grouped, in milliseconds. If the distance between two consecutive events is longer than this number, they will not be grouped.
        /// </summary>
        public double? GroupTimespan { get; set; }
        
        /// <summary>
        /// Data grouping is applied to a time based data series, so the first property to map must be the same as the first number in the order of the series data. For example when sonifying a highstock series with OHLC data, this option should be left as the default, &quot;y&quot;, because low is mapped to &quot;y&quot; best precedes high.
        /// </summary>
        public string Prop { get; set; }
        
        public Hashtable CustomFields { get; set; }
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            
            if (Algorithm != Algorithm_DefaultValue)
            {
                // Enum names are sent with a lowercased first letter, for example Minmax becomes
                // "minmax".
                h.Add("algorithm", highcharts.FirstCharacterToLower(this.Algorithm.ToString()));
            }
            
            // Lifted comparison: null differs from true, so setting Enabled to null emits
            // "enabled": null.
            if (Enabled != Enabled_DefaultValue)
            {
                h.Add("enabled", this.Enabled);
            }
            
            // Setting 15 again emits nothing; 15.5 or null emits "groupTimespan".
            if (GroupTimespan != GroupTimespan_DefaultValue)
            {
                h.Add("groupTimespan", this.GroupTimespan);
            }
            
            if (Prop != Prop_DefaultValue)
            {
                h.Add("prop", this.Prop);
            }
            
            // Typed keys are added first, so a custom key such as "prop" is dropped if Prop
            // changed.
            if (CustomFields.Count > 0)
            {
                foreach(var key in CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }
            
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
            // Calling this fills the cache; a later change to any property is then not seen.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
