using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Sends only the grouping settings that differ from the constructor values below.
    /// </summary>
    public class PlotOptionsBulletSonificationDefaultInstrumentOptionsPointGrouping: BaseObject
    {
        /// <summary>
        /// Constructs the PlotOptionsBulletSonificationDefaultInstrumentOptionsPointGrouping object.
        /// </summary>
        public PlotOptionsBulletSonificationDefaultInstrumentOptionsPointGrouping ()
        {
            Algorithm = Algorithm_DefaultValue = PlotOptionsBulletSonificationDefaultInstrumentOptionsPointGroupingAlgorithm.Minmax;
            Enabled = Enabled_DefaultValue = true;
            // Nullable compare by value, so a caller assigning 15 or 15.0 sends nothing. Null
            // differs and is sent as JSON null.
            GroupTimespan = GroupTimespan_DefaultValue = 15;
            Prop = Prop_DefaultValue = "y";

            CustomFields = new Hashtable ();
        }

        // Properties
        /// <summary>The point grouping algorithm decides which points to play within a point group, which determines the sonification of that point group.</summary>
        public PlotOptionsBulletSonificationDefaultInstrumentOptionsPointGroupingAlgorithm Algorithm { get; set; }
        private PlotOptionsBulletSonificationDefaultInstrumentOptionsPointGroupingAlgorithm Algorithm_DefaultValue { get; set;}

        /// <summary>Enables or disables point grouping.</summary>
        public bool? Enabled { get; set; }
        private bool? Enabled_DefaultValue { get; set;}

        /// <summary>The smallest allowed timespan for the sonified range of points in a point group, in milliseconds.</summary>
        public double? GroupTimespan { get; set; }
        private double? GroupTimespan_DefaultValue { get; set;}

        /// <summary>Data property to use as the basis of the value when sonifying a point as part of a group.</summary>
        public string Prop { get; set; }
        private string Prop_DefaultValue { get; set;}

        /// <summary>Placeholder for any other Highcharts PlotOptionsBulletSonificationDefaultInstrumentOptionsPointGrouping option that is not available as a property of this object.</summary>
        public Hashtable CustomFields { get; set; }

        private Hashtable h = new Hashtable ();
        
        internal override Hashtable ToHashtable (Highcharts highcharts)
        {
            //construct the hashtable - will only be built once
            if (h.Count > 0) {
                // Cached result; edits after the first non-empty build are not reflected.
                return h;
            }
            // Non-JSON properties should be left out of the hashtable
            //add all non-default options
            if (Algorithm != Algorithm_DefaultValue) {
                // The enum member name passes through FirstCharacterToLower before sending. The
                // LOGARITHMIC default is never sent.
                h.Add ("algorithm", highcharts.FirstCharacterToLower(Algorithm.ToString()));
            }
            // Null differs from true, so Enabled = null is written as JSON null rather than
            // omitted.
            if (Enabled != Enabled_DefaultValue) {
                h.Add ("enabled", Enabled);
            }
            if (GroupTimespan != GroupTimespan_DefaultValue) {
                h.Add ("groupTimespan", GroupTimespan);
            }
            if (Prop != Prop_DefaultValue) {
                h.Add ("prop", Prop);
            }

            //now for our probably dynamically set properties
            if (CustomFields.Count > 0) {
                var en = CustomFields.Keys.GetEnumerator ();
                while (en.MoveNext()) {
                    if (!h.ContainsKey (en.Current)) {
                        // A custom "enabled" or "prop" key only takes effect while the matching
                        // typed property keeps its default.
                        h.Add (en.Current, CustomFields [en.Current]);
                    }
                }
            }

            return h;
        }

        internal override string ToJSON (Highcharts highcharts)
        {
            if (h.Count > 0) {
                // Serializes the cache only; call ToHashtable or IsDirty first.
                return Newtonsoft.Json.JsonConvert.SerializeObject (h);
            }
            return "";
        }

        internal override bool IsDirty (Highcharts highcharts)
        {
            return ToHashtable (highcharts).Count > 0;
        }
    }
}
