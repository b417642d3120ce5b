namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using System.Linq;
    using Newtonsoft.Json;

    /// <summary>
    /// Given the current data range mapped to, the frequency or pitch will
    /// rise if playing a point above the prior data point, and fall if playing a
    /// point below the prior data point by the change in frequency based on the
    /// gap. For example, a gap of `1` means that if the latest value is greater
    /// than the prior value, the frequency will increase by 1 sample. If the
    /// latest value is less than the prior value, the frequency will decrease by
    /// 1. If the latest value is the same as some prior value, then the
    /// frequency (or pitch) will not change.
    /// 
    /// gapBetweenNotes 0 and gapBetweenNotes 1, played using the same
    /// value-to-note mapping. Here the max and min values are 40 and 60, mapped
    /// to the frequency span of 200 to 400 Hz.
    /// </summary>
    public class ColumnpyramidSeriesSonificationDefaultInstrumentOptionsMappingFrequency : BaseObject
    {
        /// <summary>
        /// Holder for objects serialized to JSON.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Initializes a new instance of the
        /// ColumnpyramidSeriesSonificationDefaultInstrumentOptionsMappingFrequency
        /// class.
        /// </summary>
        public ColumnpyramidSeriesSonificationDefaultInstrumentOptionsMappingFrequency()
        {
            // This class has no typed options, so its output consists solely of CustomFields.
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
            // Once custom entries are cached, later additions to CustomFields are not reflected.
            if (this.h.Count > 0)
            {
                return this.h;
            }

            // h is empty here, so every custom key is copied. The ContainsKey filter is kept only
            // for consistency with the other classes.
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
            // This returns an empty string unless ToHashtable has already cached entries.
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
            // The mapping emits a "frequency" key only when custom fields exist here.
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
