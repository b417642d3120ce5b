/*
 * Produces the options table for this mapping entry from its custom fields alone, plus the JSON
 * for it. ToHashtable copies the entries into the cached table h. IsDirty calls ToHashtable and
 * tests the count. ToJSON serializes h only once it is non-empty.
 */
using System.Collections;
using Newtonsoft.Json;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts
{
    public class Scatter3dSeriesSonificationDefaultSpeechOptionsMappingPlayDelay : Highsoft.Web.Mvc.Charts.BaseObject
    {
        /// <summary>
        /// Once this has entries, ToHashtable returns it untouched, so edits to CustomFields after
        /// that point do not reach the output.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        public Scatter3dSeriesSonificationDefaultSpeechOptionsMappingPlayDelay()
        {
            this.CustomFields = new System.Collections.Hashtable();
        }

        /// <summary>
        /// Sets the property in the options object.
        /// </summary>
        /// <value>The property.</value>
        public System.Collections.Hashtable CustomFields { get; set; }

        #region Function for populating the options hashtable.
        internal override System.Collections.Hashtable ToHashtable(Highsoft.Web.Mvc.Charts.Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            // An empty CustomFields leaves h empty, so the next call repeats this scan instead of
            // using the cache.
            if (this.CustomFields.Count > 0)
            {
                foreach (object key in this.CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, this.CustomFields[key]);
                    }
                }
            }


            return h;
        }

        internal override string ToJSON(Highsoft.Web.Mvc.Charts.Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            return "";
        }

        /// <summary>
        /// For CustomFields {"x": 2}, the first call fills h with that entry and returns true.
        /// </summary>
        internal override bool IsDirty(Highsoft.Web.Mvc.Charts.Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
        #endregion
    }
}
