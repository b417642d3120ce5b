namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;

    /// <summary>
    /// Tracks using audio oscillators.
    /// </summary>
    public class ParetoSeriesSonificationTracksMappingFrequency : BaseObject
    {
        private Hashtable h = new Hashtable();

        /// <summary>
        /// For adding custom fields that we don't officially support. Helpful for creating modules that wrap the Highstock JS library.
        /// </summary>
        public Hashtable CustomFields
        {
            get; set;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ParetoSeriesSonificationTracksMappingFrequency" /> class.
        /// </summary>
        public ParetoSeriesSonificationTracksMappingFrequency()
        {
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// This class has only custom fields, so the result is empty unless CustomFields holds
        /// entries. The first non-empty table is cached.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }
            // Once the table is non-empty, the early return above means later additions to
            // CustomFields are not included.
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
        /// Returns an empty string until ToHashtable has filled the cache.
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
