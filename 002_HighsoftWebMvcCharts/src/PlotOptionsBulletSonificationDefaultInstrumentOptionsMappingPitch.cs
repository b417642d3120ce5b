using System;
using System.Collections.Generic;
using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Emits only properties that differ from the values set in the constructor. Untouched defaults
    /// such as "c2" and "c6" are left to the client.
    /// </summary>
    public class PlotOptionsBulletSonificationDefaultInstrumentOptionsMappingPitch: BaseObject
    {
        /// <summary>
        /// Constructs the PlotOptionsBulletSonificationDefaultInstrumentOptionsMappingPitch object.
        /// </summary>
        public PlotOptionsBulletSonificationDefaultInstrumentOptionsMappingPitch ()
        {
            MapTo = MapTo_DefaultValue = "y";
            Max = Max_DefaultValue = "c6";
            Min = Min_DefaultValue = "c2";
            // Scale is compared by reference. Assigning any new list, even an empty one, sends it.
            // Adding items to this default list in place does not.
            Scale = Scale_DefaultValue = new List<double>() {};
            Within = Within_DefaultValue = "yAxis";

            CustomFields = new Hashtable ();
        }

        // Properties
        /// <summary>Defines the data point property when the property is an object, a map, a point or a series. When mapped to a series, the property requires `mapTo` to be defined. When mapped to plot or chart, the property defines what value to pick. If the data set is one-dimensional (for example a single array or a series with data: [4, 1, 9]), `x` will be the array index of the data point.<p>Can be an Array if several properties are combined with a similar mapping configuration.</p></summary>
        public string MapTo { get; set; }
        private string MapTo_DefaultValue { get; set;}

        /// <summary>Highest possible tick for the scale, defined as a tone alias (for example `"c6"`).</summary>
        public string Max { get; set; }
        private string Max_DefaultValue { get; set;}

        /// <summary>Lowest possible tick for the scale, defined as a tone alias (for example `"c2"`).</summary>
        public string Min { get; set; }
        private string Min_DefaultValue { get; set;}

        /// <summary>Optionally define a custom scale to use as a mapping target instead of `min` and `max`. Should be defined as an array of tone aliases (strings).</summary>
        public List<double> Scale { get; set; }
        private List<double> Scale_DefaultValue { get; set;}

        /// <summary>Determines to what axis of the chart to within the tick-range of the pitch. Defaults to `yAxis`.<p>Only supports applying a mapping to a series within the same chart.</p></summary>
        public string Within { get; set; }
        private string Within_DefaultValue { get; set;}

        /// <summary>Placeholder for any other Highcharts PlotOptionsBulletSonificationDefaultInstrumentOptionsMappingPitch option that is not available as a property of this object.</summary>
        public Hashtable CustomFields { get; set; }

        private Hashtable h = new Hashtable ();
        
        internal override Hashtable ToHashtable (Highcharts highcharts)
        {
            //construct the hashtable - will only be built once
            if (h.Count > 0) {
                // After the first non-empty build, changes to MapTo, Max, Min, Scale or Within are
                // ignored.
                return h;
            }
            // Non-JSON properties should be left out of the hashtable
            //add all non-default options
            if (MapTo != MapTo_DefaultValue) {
                h.Add ("mapTo", MapTo);
            }
            if (Max != Max_DefaultValue) {
                h.Add ("max", Max);
            }
            if (Min != Min_DefaultValue) {
                h.Add ("min", Min);
            }
            if (Scale != Scale_DefaultValue) {
                h.Add ("scale", Scale);
            }
            if (Within != Within_DefaultValue) {
                h.Add ("within", Within);
            }

            //now for our probably dynamically set properties
            if (CustomFields.Count > 0) {
                var en = CustomFields.Keys.GetEnumerator ();
                while (en.MoveNext()) {
                    // Named options are added first, so a custom key such as "max" is skipped when
                    // Max was changed. It is sent only while Max keeps its default.
                    if (!h.ContainsKey (en.Current)) {
                        h.Add (en.Current, CustomFields [en.Current]);
                    }
                }
            }

            return h;
        }

        internal override string ToJSON (Highcharts highcharts)
        {
            // Uses the cached table only. Hashtable keeps no key order, so the JSON key order is
            // not fixed.
            if (h.Count > 0) {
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
