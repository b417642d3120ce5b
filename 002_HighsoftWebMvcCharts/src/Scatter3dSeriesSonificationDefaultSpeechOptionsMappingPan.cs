/*
 * Builds a hashtable of custom option entries and its JSON form. ToHashtable caches the copied
 * entries in h. IsDirty relies on ToHashtable to decide whether the object has output. ToJSON
 * returns text only after one of them has put entries in h.
 */
using System.Collections;
using Newtonsoft.Json;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts
{
    public class Scatter3dSeriesSonificationDefaultSpeechOptionsMappingPan : Highsoft.Web.Mvc.Charts.BaseObject
    {
        /// <summary>
        /// Holds the built output; because the early return fires on any entry, the first non-empty
        /// build is final.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        public Scatter3dSeriesSonificationDefaultSpeechOptionsMappingPan()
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

            // Setting CustomFields to null makes this line throw a NullReferenceException.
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
        /// Does not build the table itself, so before ToHashtable or IsDirty it yields an empty
        /// string.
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
