/*
 * Serializes the custom fields of the note-duration mapping. ToHashtable copies them into a cached
 * table, IsDirty reports whether that table has entries, and ToJSON turns the cached table into a
 * JSON string.
 */
using System;
using System.Collections;
using Highsoft.Web.Mvc.Charts.Rendering;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsArcdiagramSonificationDefaultInstrumentOptionsMappingNoteDuration : BaseObject
    {

        private Hashtable h = new Hashtable();
        public PlotOptionsArcdiagramSonificationDefaultInstrumentOptionsMappingNoteDuration()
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
            // Example: with CustomFields holding "value" = 200, the first call returns {"value":
            // 200}. Fields added afterwards do not change what later calls return.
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
        

        internal override string ToJSON(Highcharts highcharts)
        {
            // An empty cache, such as before any build, gives "" rather than "{}".
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
