namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using System.Linq;
    using Newtonsoft.Json;

    /// <summary>
    /// Determines the spacing between each played note in milliseconds. Since
    /// buffer size affects how often the synth can play notes, it's recommended
    /// to keep the gap larger than or equal to 46ms.
    /// If the gap is larger than the duration of the note, there will be a
    /// noticeable stacatto in the sonification. If the gap is smaller than the
    /// duration of the note, they will be played on top of each other.
    /// </summary>
    public class ColumnpyramidSeriesSonificationDefaultInstrumentOptionsMappingGapBetweenNotes : BaseObject
    {
        /// <summary>
        /// Holder for objects serialized to JSON.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Initializes a new instance of the
        /// ColumnpyramidSeriesSonificationDefaultInstrumentOptionsMappingGapBetweenNotes
        /// class.
        /// </summary>
        public ColumnpyramidSeriesSonificationDefaultInstrumentOptionsMappingGapBetweenNotes()
        {
            // Only custom fields exist, so the parent emits "gapBetweenNotes" only when this table
            // is non-empty.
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
            // This returns the frozen cache on every call after the first non-empty build.
            if (this.h.Count > 0)
            {
                return this.h;
            }

            // All custom keys are copied as-is. An empty CustomFields leaves this object clean.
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
            // This is an empty string until ToHashtable has populated the cache.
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
            // Dirty exactly when at least one custom field was supplied before the first call.
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
