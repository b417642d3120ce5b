namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using System.Linq;
    using Newtonsoft.Json;

    /// <summary>
    /// The resonance of the highpass filter. Resonance is a measure of how much
    /// the filter emphasizes frequencies around the cutoff frequency.Higher
    /// values will boost the frequencies near the cutoff frequency more.
    /// </summary>
    public class ColumnpyramidSeriesSonificationDefaultInstrumentOptionsMappingHighpassResonance : BaseObject
    {
        /// <summary>
        /// Holder for objects serialized to JSON.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Initializes a new instance of the
        /// ColumnpyramidSeriesSonificationDefaultInstrumentOptionsMappingHighpassResonance
        /// class.
        /// </summary>
        public ColumnpyramidSeriesSonificationDefaultInstrumentOptionsMappingHighpassResonance()
        {
            // Only custom fields can be serialized, so resonance values must be supplied through
            // CustomFields.
            this.CustomFields = new Hashtable();
        }

        /// <summary>
        /// For internal Highcharts usage and custom fields.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Converts the Class to a Hashtable which can be parsed to JSON
        /// </summary>
        /// <param name="highcharts">the highcharts instance</param>
        /// <returns>the converted Hashtable</returns>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // A non-empty cache short-circuits the build, so CustomFields changes made later are
            // lost.
            if (this.h.Count > 0)
            {
                return this.h;
            }

            if (this.CustomFields.Count > 0)
            {
                foreach (var key in this.CustomFields.Keys.Cast<object>().Where(key => !this.h.ContainsKey(key)))
                {
                    this.h.Add(key, this.CustomFields[key]);
                }
            }

            return this.h;
        }

        /// <summary>
        /// Converts the class to JSON
        /// </summary>
        /// <param name="highcharts">the highcharts instance</param>
        /// <returns>JSON representation as String</returns>
        internal override string ToJSON(Highcharts highcharts)
        {
            // This serializes the cached table, or returns an empty string if nothing has been
            // cached.
            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }

            return string.Empty;
        }

        /// <summary>
        /// Checks if this instance needs to be serialized.
        /// </summary>
        /// <param name="highcharts">the highcharts instance</param>
        /// <returns>Whether or not this instance needs to be serialized</returns>
        internal override bool IsDirty(Highcharts highcharts)
        {
            // This decides whether the highpass filter emits "resonance", and it fills the cache.
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
