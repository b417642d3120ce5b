namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;

    /// <summary>
    /// Mapping related to the HighPass Filter. When defined, it overrides the low pass filter.
    /// </summary>
    public class ParetoSeriesSonificationTracksMappingHighpass : BaseObject
    {
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Gets or sets the Frequency.
        /// </summary>
        /// <value>The Frequency.</value>
        public ParetoSeriesSonificationTracksMappingHighpassFrequency Frequency
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets the default value for Frequency.
        /// </summary>
        /// <value>The default Frequency.</value>
        private ParetoSeriesSonificationTracksMappingHighpassFrequency Frequency_DefaultValue
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets the Resonance.
        /// </summary>
        /// <value>The Resonance.</value>
        public ParetoSeriesSonificationTracksMappingHighpassResonance Resonance
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets the default value for Resonance.
        /// </summary>
        /// <value>The default Resonance.</value>
        private ParetoSeriesSonificationTracksMappingHighpassResonance Resonance_DefaultValue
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
        /// Initializes a new instance of the <see cref="ParetoSeriesSonificationTracksMappingHighpass" /> class.
        /// </summary>
        public ParetoSeriesSonificationTracksMappingHighpass()
        {
            Frequency = Frequency_DefaultValue = new ParetoSeriesSonificationTracksMappingHighpassFrequency();
            Resonance = Resonance_DefaultValue = new ParetoSeriesSonificationTracksMappingHighpassResonance();
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// Builds a nested "frequency" or "resonance" entry only when that child has custom fields.
        /// The first non-empty table is cached.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }
            // Dirtiness is checked on the current object, not compared by reference to the default
            // instance. A replacement object with no fields set is therefore still left out.
            if (Frequency.IsDirty(highcharts))
            {
                this.h.Add("frequency", Frequency.ToHashtable(highcharts));
            }

            if (Resonance.IsDirty(highcharts))
            {
                this.h.Add("resonance", Resonance.ToHashtable(highcharts));
            }
            // Custom keys named "frequency" or "resonance" are skipped if the typed child already
            // wrote them.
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
