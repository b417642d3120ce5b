using System;
using System.Collections;
using Newtonsoft.Json;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Mapping functions for sonification parameters.  Mapping function signature : `(value: number): number` where the output is within the `[0,1]` interval  .
    /// </summary>
    public class ScatterSeriesSonificationDefaultInstrumentOptionsMappingHighpass : BaseObject
    {
        
        /// <summary>
        /// Cache of the serialized options. The first call to ToHashtable or IsDirty fills it.
        /// After that it is returned unchanged, so later edits to Frequency, Resonance or
        /// CustomFields no longer reach the output.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        
        /// <summary>
        /// Constructs a new ScatterSeriesSonificationDefaultInstrumentOptionsMappingHighpass object.
        /// You can set the properties on the object directly, using the addOptions function on the Highcharts object, or when you add
        /// the object to its parent object.
        /// </summary>

        public ScatterSeriesSonificationDefaultInstrumentOptionsMappingHighpass()
        {
            // The current value and the default value are one shared instance. Edits made on that
            // instance are detected through its own IsDirty, not by comparing references.
            Frequency = Frequency_DefaultValue = new ScatterSeriesSonificationDefaultInstrumentOptionsMappingHighpassFrequency();
            Resonance = Resonance_DefaultValue = new ScatterSeriesSonificationDefaultInstrumentOptionsMappingHighpassResonance();
            
            CustomFields = new System.Collections.Hashtable();
        }

        /// <summary>
        /// Mapping function to define frequency for the high-pass filter.
        /// </summary>
        public ScatterSeriesSonificationDefaultInstrumentOptionsMappingHighpassFrequency Frequency {get; set;}
        private ScatterSeriesSonificationDefaultInstrumentOptionsMappingHighpassFrequency Frequency_DefaultValue {get; set;}
        /// <summary>
        /// Mapping function to define resonance for the high-pass filter.
        /// </summary>
        public ScatterSeriesSonificationDefaultInstrumentOptionsMappingHighpassResonance Resonance {get; set;}
        private ScatterSeriesSonificationDefaultInstrumentOptionsMappingHighpassResonance Resonance_DefaultValue {get; set;}
        /// <summary>
        /// Allow any other fields to be stored in the object.
        /// </summary>
        public System.Collections.Hashtable CustomFields {get; set;}
        /// <summary>
        /// Method to convert the object to Hashtable which is sutiable format to use for JSON conversion.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // A non-empty cache short-circuits. An empty one is rebuilt on every call, so an
            // unmodified object rescans its children each time.
            if (h.Count > 0)
            {
                return h;
            }

            // Frequency and Resonance must not be null, because they are called here without a
            // check.
            if (Frequency.IsDirty(highcharts))
            {
                h.Add("frequency", Frequency.ToHashtable(highcharts));
            }
            if (Resonance.IsDirty(highcharts))
            {
                h.Add("resonance", Resonance.ToHashtable(highcharts));
            }

            if (CustomFields.Count > 0)
            {
                // Named options take precedence. A custom "frequency" or "resonance" key is
                // skipped when that option was already added.
                foreach (var key in CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

            return h;
        }

        /// <summary>
        /// Method to convert the object to JSON format of hashtable data. This is used when generating the client-side code.
        /// </summary>
        internal override System.String ToJSON(Highcharts highcharts) {
            // ToJSON never builds the table itself. It returns an empty string until ToHashtable
            // or IsDirty has filled the cache.
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        /// <summary>
        /// Method to check, whether the object has been modified.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            // Calling this fills the cache as a side effect.
            return ToHashtable(highcharts).Count > 0;
        }
        
    }
}
