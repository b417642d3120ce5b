namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;

    /// <summary>
    /// The note duration in milliseconds.
    /// </summary>
    public class ParetoSeriesSonificationTracksMappingNoteDuration : BaseObject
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
        /// Initializes a new instance of the <see cref="ParetoSeriesSonificationTracksMappingNoteDuration" /> class.
        /// </summary>
        public ParetoSeriesSonificationTracksMappingNoteDuration()
        {
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// This class has only custom fields, so the table stays empty unless CustomFields holds
        /// entries. The first non-empty result is cached.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }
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
        /// Returns an empty string until ToHashtable has cached a non-empty table.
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
