/*
 * Combines two nested option objects (Frequency and Resonance) and any CustomFields into one
 * cached Hashtable. Each child is included under its lower-camel key only when its own IsDirty
 * finds entries, and its cached table is then stored by reference. IsDirty here is true once the
 * table is non-empty, and ToJSON serializes it only after it has been filled.
 */
using Newtonsoft.Json;
using System;
using System.Collections;
namespace Highsoft.Web.Mvc.Charts
{
    public class LineSeriesSonificationDefaultInstrumentOptionsMappingLowpass : Highsoft.Web.Mvc.Charts.BaseObject
    {
        /// <summary>
        /// Cache: returned unchanged once non-empty; a parent stores this same instance.
        /// </summary>
        private Hashtable h = new Hashtable();
        public LineSeriesSonificationDefaultInstrumentOptionsMappingLowpass()
        {
            // Each child and its _DefaultValue are one fresh instance; both properties must be
            // non-null when ToHashtable calls their IsDirty.
            LineSeriesSonificationDefaultInstrumentOptionsMappingLowpassFrequency Frequency_local0;
            Frequency_local0 = new LineSeriesSonificationDefaultInstrumentOptionsMappingLowpassFrequency();
            Frequency_DefaultValue = Frequency_local0;
            Frequency = Frequency_local0;
            LineSeriesSonificationDefaultInstrumentOptionsMappingLowpassResonance Resonance_local1;
            Resonance_local1 = new LineSeriesSonificationDefaultInstrumentOptionsMappingLowpassResonance();
            Resonance_DefaultValue = Resonance_local1;
            Resonance = Resonance_local1;
            CustomFields = new Hashtable();
        }
        public LineSeriesSonificationDefaultInstrumentOptionsMappingLowpassFrequency Frequency { get; set; }
        private LineSeriesSonificationDefaultInstrumentOptionsMappingLowpassFrequency Frequency_DefaultValue { get; set; }
        public LineSeriesSonificationDefaultInstrumentOptionsMappingLowpassResonance Resonance { get; set; }
        private LineSeriesSonificationDefaultInstrumentOptionsMappingLowpassResonance Resonance_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if ((h.Count > 0))
            {
                return h;
            }
            // Example: Resonance.CustomFields["q"] = 2 with Frequency untouched yields only
            // "resonance": {q: 2}, and that value is the child's cached table.
            if (Frequency.IsDirty(highcharts))
            {
                h.Add("frequency", Frequency.ToHashtable(highcharts));
            }
            if (Resonance.IsDirty(highcharts))
            {
                h.Add("resonance", Resonance.ToHashtable(highcharts));
            }
            // A custom "frequency" or "resonance" survives only when that child wrote nothing.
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
        /// Returns "" until the cache is filled; nested tables serialize as nested JSON objects.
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
        /// Fills this cache and, via ToHashtable, the children's caches.
        /// </summary>
        internal override Boolean IsDirty(Highcharts highcharts)
        {
            return (((this.ToHashtable(highcharts)).Count > 0) == true);
        }
    }
}
