/*
 * Copies user-supplied custom option entries into a cached hashtable and serializes that table as
 * JSON. ToHashtable fills the private table h once. IsDirty calls ToHashtable and reports whether
 * h has entries. ToJSON only reads h, so ToHashtable or IsDirty must run first.
 */
using System.Collections;
using Newtonsoft.Json;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts
{
    public class Scatter3dSeriesSonificationDefaultSpeechOptionsMappingLowpassResonance : Highsoft.Web.Mvc.Charts.BaseObject
    {
        /// <summary>
        /// Cache shared by all three methods; once it holds an entry it is returned unchanged, so
        /// later edits to CustomFields are not seen.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        public Scatter3dSeriesSonificationDefaultSpeechOptionsMappingLowpassResonance()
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

            // With no custom entries h stays empty, so every later call scans CustomFields again.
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

        /// <summary>
        /// Returns an empty string while h is empty, for example before ToHashtable or IsDirty has
        /// run.
        /// </summary>
        internal override string ToJSON(Highsoft.Web.Mvc.Charts.Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            return "";
        }

        internal override bool IsDirty(Highsoft.Web.Mvc.Charts.Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
        #endregion
    }
}
