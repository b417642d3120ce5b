/*
 * Assembles the options for a highpass filter mapping. It asks its frequency and resonance child
 * objects for their tables, nests each non-empty one under its key, and then adds custom fields.
 * Each child builds and keeps its own table when IsDirty is called on it, so the nested entries
 * are the children's cached tables. This object in turn keeps its result in h after the first
 * non-empty build. ToJSON serializes only that stored table, so ToHashtable or IsDirty must run
 * first.
 */
using System;
using System.Collections;
using Highsoft.Web.Mvc.Charts.Rendering;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsArcdiagramSonificationDefaultInstrumentOptionsMappingHighpass : BaseObject
    {

        private Hashtable h = new Hashtable();
        public PlotOptionsArcdiagramSonificationDefaultInstrumentOptionsMappingHighpass()
        {
            // The current value and the stored default are one instance. ToHashtable never
            // compares against the defaults and relies on each child's IsDirty instead.
            this.Frequency = this.Frequency_DefaultValue = new PlotOptionsArcdiagramSonificationDefaultInstrumentOptionsMappingHighpassFrequency();
            this.Resonance = this.Resonance_DefaultValue = new PlotOptionsArcdiagramSonificationDefaultInstrumentOptionsMappingHighpassResonance();
            this.CustomFields = new Hashtable();
            
        }
        /// <summary>
        /// <para>General options for a series parameter that controls a filter cutoff.</para>
        /// </summary>
        /// 
        public PlotOptionsArcdiagramSonificationDefaultInstrumentOptionsMappingHighpassFrequency Frequency
        {
            get;
            set;
        }
        private PlotOptionsArcdiagramSonificationDefaultInstrumentOptionsMappingHighpassFrequency Frequency_DefaultValue
        {
            get;
            set;
        }
        /// <summary>
        /// <para>General options for a series parameter that controls the Q factor or bandwidth for a lowpass filter.</para>
        /// </summary>
        /// 
        public PlotOptionsArcdiagramSonificationDefaultInstrumentOptionsMappingHighpassResonance Resonance
        {
            get;
            set;
        }
        private PlotOptionsArcdiagramSonificationDefaultInstrumentOptionsMappingHighpassResonance Resonance_DefaultValue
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
            
            // Example: with Frequency.CustomFields holding "value" = 2, h becomes {"frequency":
            // {"value": 2}} and ToJSON gives {"frequency":{"value":2}}. A child set to null throws
            // here.
            if (this.Frequency.IsDirty(highcharts))
            {
                h.Add("frequency", this.Frequency.ToHashtable(highcharts));
            }
            if (this.Resonance.IsDirty(highcharts))
            {
                h.Add("resonance", this.Resonance.ToHashtable(highcharts));
            }
            
            if (CustomFields.Count > 0)
            {
                foreach (Object keyvalue in CustomFields.Keys)
                {
                    // Child entries come first and win: a custom field named "frequency" or
                    // "resonance" is dropped when that key is already taken. This also avoids the
                    // exception Hashtable.Add raises on a duplicate key.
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
