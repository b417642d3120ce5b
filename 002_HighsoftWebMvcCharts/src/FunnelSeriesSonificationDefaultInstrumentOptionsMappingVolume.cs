using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Has no typed options. Only custom fields can make it produce output.
    /// </summary>
    public class FunnelSeriesSonificationDefaultInstrumentOptionsMappingVolume : BaseObject
    {
        /// <summary>
        /// Once filled, the cache is returned on every call, so custom fields added afterwards are
        /// not reflected.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        /// <summary>
        /// Wrapper class for all the properties on Charts Options's Funnel Series Sonification Default Instrument Options Mapping Volume option.
        /// </summary>
        public FunnelSeriesSonificationDefaultInstrumentOptionsMappingVolume()
        {

            CustomFields = new System.Collections.Hashtable();
        }
        /// <summary>
        /// Custom properties.
        /// </summary>
        public System.Collections.Hashtable CustomFields { get; set; }

        /// This function returns a HashTable that represents the Object and its options.
        /// <returns>The current object as a Hashtable</returns>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }


            // With no custom fields the table stays empty and IsDirty returns false.
            if (CustomFields.Count > 0)
            {
                foreach (object k in CustomFields.Keys)
                {
                    if (!h.ContainsKey(k))
                    {
                        h.Add(k, CustomFields[k]);
                    }
                }
            }

            return h;
        }

        /// This function returns a json string created using the information in this object.
        /// It takes the Highcharts object to get some misc options.
        ///<param name="highcharts">The current Highcharts object.</param>
        /// <returns>A string containing the current object as JSON.</returns>
        internal override string ToJSON(Highcharts highcharts)
        {
            // Returns an empty string until ToHashtable has run and found at least one custom
            // field.
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        /// This function works out if the current object should be rendered.
        /// By checking if it has been modified from the default.
        /// <returns>True if the object's properties have been changed</returns>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
