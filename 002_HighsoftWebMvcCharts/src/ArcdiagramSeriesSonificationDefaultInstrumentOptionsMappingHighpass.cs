/*
 * Builds the option table for a high-pass filter mapping by nesting the tables of its frequency
 * and resonance children, so that only settings that differ from their defaults reach the
 * serialized chart options. ToHashtable fills the private table h once and hands back that same
 * table on later calls. IsDirty runs that build. ToJSON serializes h only after a build has left
 * entries in it, so a caller must call ToHashtable or IsDirty first. Entries from CustomFields are
 * merged in after the named children.
 */
using System.Collections;
namespace Highsoft.Web.Mvc.Charts
{
    public class ArcdiagramSeriesSonificationDefaultInstrumentOptionsMappingHighpass : BaseObject
    {
        /// <summary>
        /// Cache of the built options; once it holds any entry, later calls reuse it instead of
        /// reading the properties again.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        public ArcdiagramSeriesSonificationDefaultInstrumentOptionsMappingHighpass()
        {
            Frequency = Frequency_DefaultValue = new ArcdiagramSeriesSonificationDefaultInstrumentOptionsMappingHighpassFrequency();
            Resonance = Resonance_DefaultValue = new ArcdiagramSeriesSonificationDefaultInstrumentOptionsMappingHighpassResonance();
            CustomFields = new System.Collections.Hashtable();
        }
        public ArcdiagramSeriesSonificationDefaultInstrumentOptionsMappingHighpassFrequency Frequency { get; set; }
        ArcdiagramSeriesSonificationDefaultInstrumentOptionsMappingHighpassFrequency Frequency_DefaultValue { get; set; }
        public ArcdiagramSeriesSonificationDefaultInstrumentOptionsMappingHighpassResonance Resonance { get; set; }
        ArcdiagramSeriesSonificationDefaultInstrumentOptionsMappingHighpassResonance Resonance_DefaultValue { get; set; }
        public System.Collections.Hashtable CustomFields { get; set; }
        #pragma warning disable 612, 618
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // A non-empty h is returned as is, so changes to Frequency, Resonance or CustomFields
            // after the first non-empty build do not show up.
            if (h.Count > 0)
            {
                return h;
            }
            // The child's IsDirty builds and caches its own table, and that same table object is
            // then nested under the key.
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
                foreach (var key in CustomFields.Keys)
                {
                    // Keys already written by the children are skipped, so a custom "frequency"
                    // entry cannot replace the nested table, and Hashtable.Add never meets a
                    // duplicate key.
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }
            return h;
        }
        #pragma warning restore 612, 618
        #pragma warning disable 612, 618
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            return "";
        }
        #pragma warning restore 612, 618
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
