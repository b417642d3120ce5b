using Highsoft.Web.Mvc.Charts.Rendering;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Runtime.Serialization.Formatters;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Option node with no named settings of its own. Only entries in CustomFields reach the
    /// output, so a new instance serialises to nothing.
    /// </summary>
    public class ErrorbarSeriesSonificationContextTracksMappingLowpassFrequency : BaseObject
    {
        /// <summary>
        /// Cache of the output table. Once it holds any entry, ToHashtable returns it unchanged, so
        /// later edits to CustomFields are not reflected.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Default constructor
        /// </summary>
        public ErrorbarSeriesSonificationContextTracksMappingLowpassFrequency()
        {
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// A collection of strings associated with unrecognised options.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Convert the ErrorbarSeriesSonificationContextTracksMappingLowpassFrequency object to a Hashtable.
        /// </summary>
        /// <returns>Returns a Hashtable object.</returns>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // A non-empty table is reused as is. An empty one is rebuilt on every call, so an
            // all-default object stays cheap to recheck.
            if (h.Count > 0) { return h; }

            #region CustomFields
            if (CustomFields.Count > 0)
            {
                foreach (object key in CustomFields.Keys)
                {
                    // Keys already present are skipped, so Add never throws on a duplicate.
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }
            #endregion

            return h;
        }

        /// <summary>
        /// Convert the ErrorbarSeriesSonificationContextTracksMappingLowpassFrequency object into a Json string.
        /// </summary>
        /// <returns>Returns a Json string.</returns>
        internal override string ToJSON(Highcharts highcharts)
        {
            // This only reads the cache. It returns an empty string unless ToHashtable has already
            // filled the table.
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            else { return ""; }
        }

        /// <summary>
        /// Check if this is dirty.
        /// </summary>
        /// <returns>Returns a bool value.</returns>
        internal override bool IsDirty(Highcharts highcharts)
        {
            // Builds and caches the table as a side effect. An empty CustomFields means not dirty.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
