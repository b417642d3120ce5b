using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Options for the highpass filter mapping of the default instrument. Only nested objects and
    /// custom fields that carry values are emitted.
    /// </summary>
    public class AreasplinerangeSeriesSonificationDefaultInstrumentOptionsMappingHighpass : BaseObject
    {
        /// <summary>
        /// A hashtable representing this object.
        /// </summary>
        private Hashtable h = new Hashtable();
        /// <summary>
        /// Create an instance of AreasplinerangeSeriesSonificationDefaultInstrumentOptionsMappingHighpass with default options.
        /// </summary>
        public AreasplinerangeSeriesSonificationDefaultInstrumentOptionsMappingHighpass()
        {
            // The same instance backs both the property and its default. Changes made through
            // Frequency are therefore found by calling IsDirty on the child, not by comparing the
            // two references.
            Frequency = Frequency_DefaultValue = new AreasplinerangeSeriesSonificationDefaultInstrumentOptionsMappingHighpassFrequency()
            {
            };
            Resonance = Resonance_DefaultValue = new AreasplinerangeSeriesSonificationDefaultInstrumentOptionsMappingHighpassResonance()
            {
            };

            // Starts empty so that ToHashtable can read Count without a null check. Setting it to
            // null later makes ToHashtable throw.
            CustomFields = new Hashtable();
        }
        /// <summary>
        /// Get Frequency. Frequency for a sound in this series.<br/>
        /// </summary>
        public AreasplinerangeSeriesSonificationDefaultInstrumentOptionsMappingHighpassFrequency Frequency { get; set; }
        /// \cond DOXYGEN_IGNORE
        private AreasplinerangeSeriesSonificationDefaultInstrumentOptionsMappingHighpassFrequency Frequency_DefaultValue { get; set; }
        /// <summary>
        /// Get Resonance. Resonance for a sound in this series.<br/>
        /// </summary>
        public AreasplinerangeSeriesSonificationDefaultInstrumentOptionsMappingHighpassResonance Resonance { get; set; }
        /// \cond DOXYGEN_IGNORE
        private AreasplinerangeSeriesSonificationDefaultInstrumentOptionsMappingHighpassResonance Resonance_DefaultValue { get; set; }
        /// \endcond
        /// <summary>
        /// Get or set the CustomFields parameter.
        /// </summary>
        public Hashtable CustomFields { get; set; }
        /// <summary>
        /// Get the Hashtable representation of this object.
        /// </summary>
        /// <param name="highcharts">The Highcharts object.</param>
        /// \cond DOXYGEN_IGNORE
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Once h holds any entry, it is returned unchanged. Properties changed after the first
            // non-empty build are not read again.
            if (h.Count > 0)
            {
                return h;
            }

            // A child is emitted only if its own table is non-empty. This call also fills the
            // child's cached table.
            if (Frequency.IsDirty(highcharts))
            {
                h.Add("frequency", Frequency.ToHashtable(highcharts));
            }

            if (Resonance.IsDirty(highcharts))
            {
                h.Add("resonance", Resonance.ToHashtable(highcharts));
            }

            // Custom fields never replace a named key. For example, a custom "frequency" is
            // dropped when Frequency is dirty.
            if (CustomFields.Count > 0)
            {
                foreach (var customField in CustomFields.Keys)
                {
                    if (!h.ContainsKey(customField))
                    {
                        h.Add(customField, CustomFields[customField]);
                    }
                }
            }
            return h;
        }
        /// \endcond
        /// <summary>
        /// Get the JSON representation of this object.
        /// </summary>
        /// <param name="highcharts">The Highcharts object.</param>
        /// \cond DOXYGEN_IGNORE
        internal override string ToJSON(Highcharts highcharts)
        {
            // This reads only the table filled by ToHashtable. If ToHashtable has not run yet, or
            // nothing was set, the result is the empty string rather than "{}".
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }
        /// \endcond
        /// <summary>
        /// Does this object have properties which differ they the default values?
        /// </summary>
        /// <param name="highcharts">The Highcharts object.</param>
        internal override bool IsDirty(Highcharts highcharts)
        {
            // This builds and caches h as a side effect, so later calls to ToJSON see the same
            // entries.
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
