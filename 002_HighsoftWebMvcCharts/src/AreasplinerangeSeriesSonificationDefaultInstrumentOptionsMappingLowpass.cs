using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Options for the lowpass filter mapping of the default instrument. Only nested objects and
    /// custom fields that carry values are emitted.
    /// </summary>
    public class AreasplinerangeSeriesSonificationDefaultInstrumentOptionsMappingLowpass : BaseObject
    {
        /// <summary>
        /// A hashtable representing this object.
        /// </summary>
        private Hashtable h = new Hashtable();
        /// <summary>
        /// Create an instance of AreasplinerangeSeriesSonificationDefaultInstrumentOptionsMappingLowpass with default options.
        /// </summary>
        public AreasplinerangeSeriesSonificationDefaultInstrumentOptionsMappingLowpass()
        {
            // The same instance backs both the property and its default. Edits made through
            // Frequency are detected by calling IsDirty on the child.
            Frequency = Frequency_DefaultValue = new AreasplinerangeSeriesSonificationDefaultInstrumentOptionsMappingLowpassFrequency()
            {
            };
            Resonance = Resonance_DefaultValue = new AreasplinerangeSeriesSonificationDefaultInstrumentOptionsMappingLowpassResonance()
            {
            };

            // Starts empty so that ToHashtable can read Count. Setting it to null makes
            // ToHashtable throw.
            CustomFields = new Hashtable();
        }
        /// <summary>
        /// Get Frequency. Frequency for a sound in this series.<br/>
        /// </summary>
        public AreasplinerangeSeriesSonificationDefaultInstrumentOptionsMappingLowpassFrequency Frequency { get; set; }
        /// \cond DOXYGEN_IGNORE
        private AreasplinerangeSeriesSonificationDefaultInstrumentOptionsMappingLowpassFrequency Frequency_DefaultValue { get; set; }
        /// <summary>
        /// Get Resonance. Resonance for a sound in this series.<br/>
        /// </summary>
        public AreasplinerangeSeriesSonificationDefaultInstrumentOptionsMappingLowpassResonance Resonance { get; set; }
        /// \cond DOXYGEN_IGNORE
        private AreasplinerangeSeriesSonificationDefaultInstrumentOptionsMappingLowpassResonance Resonance_DefaultValue { get; set; }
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
            // Once h holds any entry, it is returned unchanged. Properties changed afterwards are
            // not read again.
            if (h.Count > 0)
            {
                return h;
            }

            // A child is emitted only when its own table is non-empty. This call also fills the
            // child's cache.
            if (Frequency.IsDirty(highcharts))
            {
                h.Add("frequency", Frequency.ToHashtable(highcharts));
            }

            if (Resonance.IsDirty(highcharts))
            {
                h.Add("resonance", Resonance.ToHashtable(highcharts));
            }

            // Custom fields never replace a named key. A custom "resonance" is dropped when
            // Resonance is dirty.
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
            // Returns the empty string rather than "{}" when nothing was set or ToHashtable has
            // not run.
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
            // This builds and caches h as a side effect.
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
