/*
 * Holds the custom option entries that the tremolo mapping places under its "speed" key.
 * ToHashtable copies them once into the cached table h. IsDirty calls ToHashtable, and the parent
 * reads it to decide whether "speed" appears. ToJSON serializes h only when it is already
 * non-empty.
 */
using System.Collections;
using Newtonsoft.Json;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts
{
    public class Scatter3dSeriesSonificationDefaultSpeechOptionsMappingTremoloSpeed : Highsoft.Web.Mvc.Charts.BaseObject
    {
        /// <summary>
        /// After the first non-empty build this is returned as is, and the parent holds a reference
        /// to it.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        public Scatter3dSeriesSonificationDefaultSpeechOptionsMappingTremoloSpeed()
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

        internal override string ToJSON(Highsoft.Web.Mvc.Charts.Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            return "";
        }

        /// <summary>
        /// Also fills the cache: for {"s": 3} in CustomFields it returns true, and the parent nests
        /// {"s": 3} under "speed".
        /// </summary>
        internal override bool IsDirty(Highsoft.Web.Mvc.Charts.Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
        #endregion
    }
}
