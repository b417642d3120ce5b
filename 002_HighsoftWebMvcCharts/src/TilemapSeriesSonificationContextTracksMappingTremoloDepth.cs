/*
 * Represents a tremolo depth option that carries only user-supplied CustomFields, copied into the
 * cached table h the first time a build finds any.
 */
using System;
using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Highsoft.Web.Mvc.Charts
{
    public class TilemapSeriesSonificationContextTracksMappingTremoloDepth : BaseObject
    {
        Hashtable h = new Hashtable();
        public TilemapSeriesSonificationContextTracksMappingTremoloDepth()
        {
            CustomFields = new Hashtable();
        }
        
        public Hashtable CustomFields { get; set; }
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            // Once any custom field is copied, h is non-empty and later edits to CustomFields are
            // not picked up; ToJSON likewise serializes only what an earlier ToHashtable stored.
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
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

        /// <summary>
        /// Reports true only when at least one custom field was copied; an empty CustomFields table
        /// gives false.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0 ? true : false;
        }
    }
}
