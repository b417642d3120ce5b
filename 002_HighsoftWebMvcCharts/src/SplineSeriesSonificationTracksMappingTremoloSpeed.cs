/*
 * Holds the tremolo speed options. With no named properties, only keys placed in CustomFields
 * reach the output, and an empty CustomFields makes Tremolo leave out "speed".
 */
using Newtonsoft.Json;
using System.Collections;


namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Tremolo speed
    /// </summary>
    public class SplineSeriesSonificationTracksMappingTremoloSpeed
        : BaseObject
    {

        public System.Collections.Hashtable CustomFields { get; set; }

        private Hashtable h = new Hashtable();

        /// <summary>
        /// Constructor
        /// </summary>
        public SplineSeriesSonificationTracksMappingTremoloSpeed()
            : base()
        {
            this.CustomFields = new System.Collections.Hashtable();

        }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // After the first non-empty build, keys added to CustomFields no longer change the
            // result, because the cached table is returned instead.
            if (this.h.Count > 0)
            {
                return this.h;
            }
            if (this.CustomFields.Count > 0)
            {
                foreach (var key in this.CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }
            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
            }
            return "";
        }

        /// <summary>
        /// True exactly when CustomFields held at least one key when the table was built, and as a
        /// side effect it fills the cache.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
