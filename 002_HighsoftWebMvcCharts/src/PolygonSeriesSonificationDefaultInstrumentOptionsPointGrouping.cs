using Newtonsoft.Json;
using System;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>Point grouping for instrument mappings. This means finding specific points in time that are interesting and allow the user to jump between them. The value of this option is equal to once every n milliseconds, e.g. 15,000 per each 15 seconds. In addition to regular intervals, a minimum group timespan can be defined as samples per second (sps), by postfixing the value with sps. 10sps means once every 100 milliseconds.</summary>
    public class PolygonSeriesSonificationDefaultInstrumentOptionsPointGrouping : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public PolygonSeriesSonificationDefaultInstrumentOptionsPointGrouping() : base()
        {
            Algorithm = Algorithm_DefaultValue = PolygonSeriesSonificationDefaultInstrumentOptionsPointGroupingAlgorithm.Minmax;
            // The defaults are kept so only changed settings are emitted; a fresh instance with no
            // custom fields serialises to nothing.
            bool enabled = true;
            Enabled_DefaultValue = enabled;
            Enabled = enabled;
            double groupTimespan = (double)15;
            GroupTimespan_DefaultValue = groupTimespan;
            GroupTimespan = groupTimespan;
            Prop = Prop_DefaultValue = "y";
            CustomFields = new System.Collections.Hashtable();
        }

        /// <summary>Where/how to group the data in order to better understand it. Currently only one algorithm, the `minmax` algorithm, is available. This evaluates 4 equal size areas and plays out the area with the lowest average value, as well as the area with the highest average value.</summary>
        public PolygonSeriesSonificationDefaultInstrumentOptionsPointGroupingAlgorithm Algorithm { get; set; }
        private PolygonSeriesSonificationDefaultInstrumentOptionsPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }
        /// <summary>Whether or not point grouping is enabled.</summary>
        public Nullable<bool> Enabled { get; set; }
        private Nullable<bool> Enabled_DefaultValue { get; set; }
        /// <summary>Time interval in milliseconds.</summary>
        public Nullable<double> GroupTimespan { get; set; }
        private Nullable<double> GroupTimespan_DefaultValue { get; set; }
        /// <summary>Prop to group by.</summary>
        public string Prop { get; set; }
        private string Prop_DefaultValue { get; set; }

        /// <summary>(Highcharts) Not implemented yet. Placeholder for offering a custom field option that is not available in Options.cs, or within setting precision when using arrays of Object types, e.g. data.</summary>
        public System.Collections.Hashtable CustomFields { get; set; }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // The first non-empty table is reused, so settings changed after that call are not
            // picked up.
            if (h.Count > 0)
                return h;

            // Sent as the enum name with its first letter lowered, e.g. Minmax as "minmax"; the
            // default Minmax itself is never sent.
            if (Algorithm != Algorithm_DefaultValue)
                h.Add("algorithm", highcharts.FirstCharacterToLower(Algorithm.ToString()));

            // Nullable comparison: setting Enabled to null differs from the default true, so
            // "enabled" is emitted as null.
            if (Enabled != Enabled_DefaultValue)
                h.Add("enabled", Enabled);

            // Any value other than 15 is emitted, null included.
            if (GroupTimespan != GroupTimespan_DefaultValue)
                h.Add("groupTimespan", GroupTimespan);

            if (Prop != Prop_DefaultValue)
                h.Add("prop", Prop);

            // A custom "prop" or "enabled" entry is used only if that setting was not already
            // emitted.
            if (CustomFields.Count > 0)
            {
                foreach (var k in CustomFields.Keys)
                    if (!h.ContainsKey(k))
                        h.Add(k, CustomFields[k]);
            }

            return h;
        }

        internal override String ToJSON(Highcharts highcharts)
        {
            // Returns an empty string until ToHashtable or IsDirty has filled the cache.
            return (h.Count > 0) ? JsonConvert.SerializeObject(ToHashtable(highcharts)) : "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return (ToHashtable(highcharts).Count > 0);
        }
    }
}
