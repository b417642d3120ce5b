/*
 * Holds only caller-supplied custom fields for tremolo speed and flattens them into a Hashtable
 * for JSON output. IsDirty builds and caches the table, ToHashtable returns it, and ToJSON
 * serialises it.
 */
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsPictorialSonificationTracksMappingTremoloSpeed : BaseObject
    {
        /// <summary>
        /// Cached table. Once it is non-empty, later edits to CustomFields are ignored.
        /// </summary>
        private Hashtable h = new Hashtable();
        public PlotOptionsPictorialSonificationTracksMappingTremoloSpeed()
        {
            CustomFields = new Hashtable();
        }
        
        /// <summary>
        /// Returns the custom properties that are unknown by the wrapper.
        /// </summary>
        public Hashtable CustomFields { get; set; }
        
        
        /// <summary>
        /// Copies the custom fields into the cache. An empty result keeps the tremolo parent from
        /// writing a speed key.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            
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
        
        /// <summary>
        /// Serialises the cache only and gives an empty string when nothing is cached.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            else
            {
                return "";
            }
        }
        
        /// <summary>
        /// True once the built table has an entry, which requires at least one custom field.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            Hashtable hashtable = ToHashtable(highcharts);
            
            if (hashtable.Count > 0)
            {
                return true;
            }
            
            return false;
        }
    }
}
