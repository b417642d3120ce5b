/*
 * Merges two nested option objects and extra fields into one cached table for the enclosing
 * mapping's "highpass" key. ToHashtable checks each child with IsDirty, which builds that child's
 * table, then nests the child's cached table by reference. Once h has any entry, later calls
 * return it unchanged, and ToJSON serializes it.
 */
using System.Collections;
using System.Dynamic;
using Newtonsoft.Json;


namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Mapping of the highpass filter applied to tracks of the series.
    /// </summary>
    public class VectorSeriesSonificationTracksMappingHighpass : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        
        public VectorSeriesSonificationTracksMappingHighpass()
        {
            // The child created here is also kept as the default. A new child emits nothing, so
            // Frequency reaches the output only once its own CustomFields have entries.
            Frequency = Frequency_DefaultValue = new VectorSeriesSonificationTracksMappingHighpassFrequency();
            Resonance = Resonance_DefaultValue = new VectorSeriesSonificationTracksMappingHighpassResonance();
            CustomFields = new System.Collections.Hashtable();
        }
        
        public VectorSeriesSonificationTracksMappingHighpassFrequency Frequency
        {
            get;
            set;
        }
        private VectorSeriesSonificationTracksMappingHighpassFrequency Frequency_DefaultValue
        {
            get;
            set;
        }
        
        public VectorSeriesSonificationTracksMappingHighpassResonance Resonance
        {
            get;
            set;
        }
        private VectorSeriesSonificationTracksMappingHighpassResonance Resonance_DefaultValue
        {
            get;
            set;
        }
        
        public System.Collections.Hashtable CustomFields
        {
            get;
            set;
        }


        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            
            if (Frequency.IsDirty(highcharts))
            {
                // The nested value is the child's own cache object, the same table the child
                // returns on any later call.
                h.Add("frequency", Frequency.ToHashtable(highcharts));
            }
            
            if (Resonance.IsDirty(highcharts))
            {
                h.Add("resonance", Resonance.ToHashtable(highcharts));
            }
            
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    // A custom key equal to "frequency" or "resonance" is skipped when the typed
                    // child already wrote it, avoiding the ArgumentException that Add throws on
                    // duplicates.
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
            } else
            {
                return "";
            }
        }
        
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }

    }
}
