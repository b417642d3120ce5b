/*
 * Gathers the two nested option objects and any custom fields into a Hashtable keyed by Highcharts
 * option names, which a parent embeds or ToJSON serializes with Json.NET. ToHashtable fills the
 * properties cache once, and IsDirty fills it as a side effect. ToJSON only reads the cache, so
 * ToHashtable or IsDirty must run first.
 */
using System.Collections;
using System.Linq;
using System.Web;
using Newtonsoft.Json;
using Highsoft.Web.Mvc.Charts.Rendering;
using Highsoft.Web.Mvc.Charts;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// In a filter graph, lower values are cut.
    /// </summary>
    public class PlotOptionsBarSonificationContextTracksMappingHighpass: BaseObject
    {
        /// <summary>
        /// Cache of the built table. Once it holds an entry, ToHashtable returns it as is and does
        /// not read Frequency, Resonance or CustomFields again.
        /// </summary>
        Hashtable properties = new Hashtable();

        public PlotOptionsBarSonificationContextTracksMappingHighpass()
        {
            // Both children start as fresh empty instances, so by default neither of them reaches
            // the output.
            Frequency = Frequency_DefaultValue = new PlotOptionsBarSonificationContextTracksMappingHighpassFrequency();
            Resonance = Resonance_DefaultValue = new PlotOptionsBarSonificationContextTracksMappingHighpassResonance();
            CustomFields = new Hashtable();
        }

        public PlotOptionsBarSonificationContextTracksMappingHighpassFrequency Frequency { get; set; }
        PlotOptionsBarSonificationContextTracksMappingHighpassFrequency Frequency_DefaultValue { get; set; }

        public PlotOptionsBarSonificationContextTracksMappingHighpassResonance Resonance { get; set; }
        PlotOptionsBarSonificationContextTracksMappingHighpassResonance Resonance_DefaultValue { get; set; }
        
                /// <summary>
        /// A Hashtable containing custom fields that are not yet part of the official Highcharts options.
        /// </summary>
        public Hashtable CustomFields { get; set; }
        
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (properties.Count > 0)
            {
                return properties;
            }

            // Frequency must be non-null here. A child whose own table is empty adds no
            // "frequency" key.
            if(Frequency.IsDirty(highcharts))
            {
                properties.Add("frequency", Frequency.ToHashtable(highcharts));
            }

            if(Resonance.IsDirty(highcharts))
            {
                properties.Add("resonance", Resonance.ToHashtable(highcharts));
            }

            
            // Custom keys are added only when absent. So CustomFields["resonance"] is dropped if
            // Resonance already produced entries, and kept otherwise.
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    if(!properties.ContainsKey(key))
                    {
                        properties.Add(key, CustomFields[key]);
                    }
                }
            }
            
            return properties;
        }

        /// <summary>
        /// Returns a serialized JSON string from this object.
        /// </summary>
        /// <returns>A serialized JSON string from this object.</returns>
        internal override string ToJSON(Highcharts highcharts)
        {
            // Returns an empty string until ToHashtable or IsDirty has put entries in the cache.
            if (properties.Count > 0)
            {
                return JsonConvert.SerializeObject(properties);
            }

            return "";
        }
        
        internal override bool IsDirty(Highcharts highcharts)
        {
            return (this.ToHashtable(highcharts).Count > 0);
        }
    }
}
