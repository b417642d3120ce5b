/*
 * Holds volume mapping options for spline series sonification tracks as free-form custom fields,
 * turning them into a hashtable and JSON for the chart configuration.
 */
using Newtonsoft.Json;
using System.Collections;


namespace Highsoft.Web.Mvc.Charts
{
    public class SplineSeriesSonificationTracksMappingVolume
        : BaseObject
    {

        public System.Collections.Hashtable CustomFields { get; set; }

        /// <summary>
        /// The first ToHashtable call with any custom field fills this table, and later calls reuse
        /// it. Replacing the CustomFields table afterwards does not change it, since its keys and
        /// values were added here.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Constructor
        /// </summary>
        public SplineSeriesSonificationTracksMappingVolume()
            : base()
        {
            this.CustomFields = new System.Collections.Hashtable();

        }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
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
                // Newtonsoft.Json writes the Hashtable as a JSON object of the custom keys. For
                // example, a single entry with key "k" and value 1 gives {"k":1}.
                return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
