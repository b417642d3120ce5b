/*
 * Copies user-supplied CustomFields entries into a cached Hashtable and serializes that cache as
 * JSON. No other option is held, so the object counts as dirty exactly when CustomFields has
 * entries. ToJSON does not build the table itself, so it depends on ToHashtable or IsDirty having
 * run first.
 */
using System;
using System.Collections;
using System.Dynamic;
using Newtonsoft.Json;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Generated class ColumnSeriesSonificationTracksMappingGapBetweenNotes
    /// </summary>
    public class ColumnSeriesSonificationTracksMappingGapBetweenNotes : BaseObject
    {
        /// <summary>
        /// Once this holds entries, ToHashtable returns it directly instead of re-reading
        /// CustomFields.
        /// </summary>
        private Hashtable h = new Hashtable();
        /// <summary>
        /// Generated constructor
        /// </summary>
        public ColumnSeriesSonificationTracksMappingGapBetweenNotes() 
        {
            this.CustomFields = new Hashtable();
        }

        /// <summary>
        /// Generated field CustomFields
        /// </summary>
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            // Example: two custom keys give a two-entry table. Zero keys leave the cache empty,
            // and IsDirty then returns false.
            if (CustomFields.Count > 0)
            {
                foreach (object key in CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

            return h;
        }

        internal override String ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
