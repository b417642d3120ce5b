namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;

    /// <summary>
    /// Mapping related to the LowPass Filter.
    /// </summary>
    public class ParetoSeriesSonificationTracksMappingLowpass : BaseObject
    {
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Gets or sets the Frequency.
        /// </summary>
        /// <value>The Frequency.</value>
        public ParetoSeriesSonificationTracksMappingLowpassFrequency Frequency
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets the default value for Frequency.
        /// </summary>
        /// <value>The default Frequency.</value>
        private ParetoSeriesSonificationTracksMappingLowpassFrequency Frequency_DefaultValue
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets the Resonance.
        /// </summary>
        /// <value>The Resonance.</value>
        public ParetoSeriesSonificationTracksMappingLowpassResonance Resonance
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets the default value for Resonance.
        /// </summary>
        /// <value>The default Resonance.</value>
        private ParetoSeriesSonificationTracksMappingLowpassResonance Resonance_DefaultValue
        {
            get; set;
        }

        /// <summary>
        /// For adding custom fields that we don't officially support. Helpful for creating modules that wrap the Highstock JS library.
        /// </summary>
        public Hashtable CustomFields
        {
            get; set;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ParetoSeriesSonificationTracksMappingLowpass" /> class.
        /// </summary>
        public ParetoSeriesSonificationTracksMappingLowpass()
        {
            Frequency = Frequency_DefaultValue = new ParetoSeriesSonificationTracksMappingLowpassFrequency();
            Resonance = Resonance_DefaultValue = new ParetoSeriesSonificationTracksMappingLowpassResonance();
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// Builds a nested "frequency" or "resonance" entry only when that child reports entries. A
        /// non-empty table is cached and reused.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }
            // The check is on the child's content, so replacing the child with a fresh, empty
            // object still emits nothing.
            if (Frequency.IsDirty(highcharts))
            {
                this.h.Add("frequency", Frequency.ToHashtable(highcharts));
            }

            if (Resonance.IsDirty(highcharts))
            {
                this.h.Add("resonance", Resonance.ToHashtable(highcharts));
            }
            // Custom keys that match a key already written here are ignored.
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, CustomFields[key]);
                    }
                }
            }
            return this.h;
        }

        /// <summary>
        /// Returns an empty string unless ToHashtable has already filled the cached table.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
