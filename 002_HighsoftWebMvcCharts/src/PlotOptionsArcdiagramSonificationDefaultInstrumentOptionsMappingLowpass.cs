/*
 * Builds the option table for a lowpass filter mapping out of two nested parameter objects,
 * frequency and resonance, plus any custom fields. A child is included only when its IsDirty
 * reports entries. That check already makes the child build and keep its table, which is then
 * nested under "frequency" or "resonance". The finished table is cached in h, so later calls
 * return it unchanged. ToJSON only serializes that cache and returns "" before a non-empty build.
 */
using System;
using System.Collections;
using Highsoft.Web.Mvc.Charts.Rendering;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsArcdiagramSonificationDefaultInstrumentOptionsMappingLowpass : BaseObject
    {

        private Hashtable h = new Hashtable();
        public PlotOptionsArcdiagramSonificationDefaultInstrumentOptionsMappingLowpass()
        {
            // The same new instance serves as both value and default. Replacing Frequency with
            // another object works, but setting it to null makes ToHashtable throw.
            this.Frequency = this.Frequency_DefaultValue = new PlotOptionsArcdiagramSonificationDefaultInstrumentOptionsMappingLowpassFrequency();
            this.Resonance = this.Resonance_DefaultValue = new PlotOptionsArcdiagramSonificationDefaultInstrumentOptionsMappingLowpassResonance();
            this.CustomFields = new Hashtable();
            
        }
        /// <summary>
        /// <para>General options for a series parameter that controls a filter cutoff.</para>
        /// </summary>
        /// 
        public PlotOptionsArcdiagramSonificationDefaultInstrumentOptionsMappingLowpassFrequency Frequency
        {
            get;
            set;
        }
        private PlotOptionsArcdiagramSonificationDefaultInstrumentOptionsMappingLowpassFrequency Frequency_DefaultValue
        {
            get;
            set;
        }
        /// <summary>
        /// <para>General options for a series parameter that controls the Q factor or bandwidth for a lowpass filter.</para>
        /// </summary>
        /// 
        public PlotOptionsArcdiagramSonificationDefaultInstrumentOptionsMappingLowpassResonance Resonance
        {
            get;
            set;
        }
        private PlotOptionsArcdiagramSonificationDefaultInstrumentOptionsMappingLowpassResonance Resonance_DefaultValue
        {
            get;
            set;
        }
        /// <summary>
        /// <para>Holds custom fields for custom UI implementations.</para>
        /// </summary>
        /// 
        public Hashtable CustomFields
        {
            get;
            set;
        }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            
            if (this.Frequency.IsDirty(highcharts))
            {
                h.Add("frequency", this.Frequency.ToHashtable(highcharts));
            }
            // Example: with both children clean and CustomFields empty, h stays empty, IsDirty
            // reports false and ToJSON returns "".
            if (this.Resonance.IsDirty(highcharts))
            {
                h.Add("resonance", this.Resonance.ToHashtable(highcharts));
            }
            
            if (CustomFields.Count > 0)
            {
                foreach (Object keyvalue in CustomFields.Keys)
                {
                    // A custom key equal to a child key is skipped, so the child's table stays and
                    // Hashtable.Add never sees a duplicate.
                    if (!h.ContainsKey(keyvalue))
                    {
                        h.Add(keyvalue, CustomFields[keyvalue]);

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
            
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
