/*
 * Combines two nested option objects (Frequency and Resonance) and any CustomFields into one
 * cached Hashtable. A child is included under its lower-camel key only when its own IsDirty finds
 * entries, and then the child's cached table is stored by reference. IsDirty here is true once
 * this table is non-empty, and ToJSON serializes it only after it has been filled.
 */
using Newtonsoft.Json;
using System;
using System.Collections;
namespace Highsoft.Web.Mvc.Charts
{
    public class LineSeriesSonificationDefaultInstrumentOptionsMappingHighpass : Highsoft.Web.Mvc.Charts.BaseObject
    {
        /// <summary>
        /// Cache: once non-empty it is returned unchanged, and it is the instance a parent stores.
        /// </summary>
        private Hashtable h = new Hashtable();
        public LineSeriesSonificationDefaultInstrumentOptionsMappingHighpass()
        {
            // Each child and its _DefaultValue are the same fresh instance; both properties must
            // be non-null when ToHashtable runs, since their IsDirty is called.
            LineSeriesSonificationDefaultInstrumentOptionsMappingHighpassFrequency Frequency_local0;
            Frequency_local0 = new LineSeriesSonificationDefaultInstrumentOptionsMappingHighpassFrequency();
            Frequency_DefaultValue = Frequency_local0;
            Frequency = Frequency_local0;
            LineSeriesSonificationDefaultInstrumentOptionsMappingHighpassResonance Resonance_local1;
            Resonance_local1 = new LineSeriesSonificationDefaultInstrumentOptionsMappingHighpassResonance();
            Resonance_DefaultValue = Resonance_local1;
            Resonance = Resonance_local1;
            CustomFields = new Hashtable();
        }
        public LineSeriesSonificationDefaultInstrumentOptionsMappingHighpassFrequency Frequency { get; set; }
        private LineSeriesSonificationDefaultInstrumentOptionsMappingHighpassFrequency Frequency_DefaultValue { get; set; }
        public LineSeriesSonificationDefaultInstrumentOptionsMappingHighpassResonance Resonance { get; set; }
        private LineSeriesSonificationDefaultInstrumentOptionsMappingHighpassResonance Resonance_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if ((h.Count > 0))
            {
                return h;
            }
            // Example: Frequency.CustomFields["k"] = 1 makes IsDirty true, and "frequency" then
            // maps to the child's cached table {k: 1}, the same instance IsDirty built.
            if (Frequency.IsDirty(highcharts))
            {
                h.Add("frequency", Frequency.ToHashtable(highcharts));
            }
            if (Resonance.IsDirty(highcharts))
            {
                h.Add("resonance", Resonance.ToHashtable(highcharts));
            }
            // A custom "frequency" or "resonance" is kept only when that child produced no
            // entries.
            if ((CustomFields.Count > 0))
            {
                foreach (var item in CustomFields.Keys)
                {
                    if (!h.ContainsKey(item))
                    {
                        h.Add(item, CustomFields[item]);
                    }
                }
            }
            return h;
        }
        /// <summary>
        /// Returns "" until the cache is filled; nested child tables serialize as nested JSON
        /// objects.
        /// </summary>
        internal override String ToJSON(Highcharts highcharts)
        {
            if ((h.Count > 0))
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }
        /// <summary>
        /// Calling it fills this cache and, through ToHashtable, the children's caches too.
        /// </summary>
        internal override Boolean IsDirty(Highcharts highcharts)
        {
            return (((this.ToHashtable(highcharts)).Count > 0) == true);
        }
    }
}
