/*
 * Converts the custom fields of a gap-between-notes mapping into a hashtable, and from there into
 * JSON, for chart rendering. It has no typed options of its own, so CustomFields is the only
 * source of output.
 */
using System;
using System.Collections;
using Highsoft.Web.Mvc.Charts.Rendering;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsArcdiagramSonificationDefaultInstrumentOptionsMappingGapBetweenNotes : BaseObject
    {

        private Hashtable h = new Hashtable();
        public PlotOptionsArcdiagramSonificationDefaultInstrumentOptionsMappingGapBetweenNotes()
        {
            this.CustomFields = new Hashtable();
            
        }

        /// <summary>
        /// <para>Holds custom fields for custom UI implementations.</para>
        /// </summary>
        /// 
        public Hashtable CustomFields
        {
            get;
            set;
        }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Once the cache holds entries it is returned unchanged, so custom fields edited after
            // that point do not appear.
            if (h.Count > 0)
            {
                return h;
            }
            
            if (CustomFields.Count > 0)
            {
                foreach (Object keyvalue in CustomFields.Keys)
                {
                    if (!h.ContainsKey(keyvalue))
                    {
                        h.Add(keyvalue, CustomFields[keyvalue]);

                    }
                }
            }
            
            return h;
        }
        

        /// <summary>
        /// Serializes only the cache, giving "" until ToHashtable or IsDirty has found at least one
        /// entry.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            // Also fills the cache as a side effect of the check.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
