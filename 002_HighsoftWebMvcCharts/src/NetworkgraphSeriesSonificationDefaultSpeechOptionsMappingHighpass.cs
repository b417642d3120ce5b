/*
 * Builds the option table for a filter made of two child option objects, frequency and resonance,
 * plus free-form CustomFields. ToHashtable asks each child whether it is dirty and nests the
 * child's table under its own key, then adds the custom keys. The result is cached in h. ToJSON
 * serializes only that cache, so ToHashtable or IsDirty has to run first to get anything but an
 * empty string.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;



    
    public class NetworkgraphSeriesSonificationDefaultSpeechOptionsMappingHighpass : BaseObject
    {
        /// <summary>
        /// Holds the built table. It is filled by the first call that finds something to write and
        /// is never cleared, so later edits to the children or to CustomFields are not picked up.
        /// </summary>
        Hashtable h = new Hashtable();


        
        public NetworkgraphSeriesSonificationDefaultSpeechOptionsMappingHighpass()
        {

            // Each child starts as a new empty object, so it stays clean and is left out of the
            // output until its own CustomFields gets an entry.
            Frequency = Frequency_DefaultValue = new NetworkgraphSeriesSonificationDefaultSpeechOptionsMappingHighpassFrequency();
            Resonance = Resonance_DefaultValue = new NetworkgraphSeriesSonificationDefaultSpeechOptionsMappingHighpassResonance();
            CustomFields = new Hashtable();
        }

/// <summary>
/// <p>Frequency of the filter, working together with the <code>resonance</code>.</p>
/// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "frequency", Justification = "Appropriate identifier, used for style settings.")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1056:UriPropertiesShouldNotBeStrings")]
        public NetworkgraphSeriesSonificationDefaultSpeechOptionsMappingHighpassFrequency Frequency { get; set; }
        private NetworkgraphSeriesSonificationDefaultSpeechOptionsMappingHighpassFrequency Frequency_DefaultValue { get; set; }

/// <summary>
/// <p>Resonance of the filter, working together with the <code>frequency</code>.</p>
/// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1056:UriPropertiesShouldNotBeStrings")]
        public NetworkgraphSeriesSonificationDefaultSpeechOptionsMappingHighpassResonance Resonance { get; set; }
        private NetworkgraphSeriesSonificationDefaultSpeechOptionsMappingHighpassResonance Resonance_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            // The child's IsDirty already builds and caches its table, so the ToHashtable call
            // that follows returns that same Hashtable instance.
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
                foreach(var key in CustomFields.Keys)
                {
                    // Keys written by the children take priority: a custom "resonance" entry is
                    // dropped when the Resonance child is dirty, because the key is already
                    // present.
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
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            else
            {
                return "";
            }
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        } 
    } 
} 
