/*
 * Carries no typed options, only caller-supplied custom fields, and turns them into a Hashtable
 * for JSON output. IsDirty builds and caches that table, ToHashtable hands back the cache, and
 * ToJSON serialises whatever is cached.
 */
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Frequency of playback.
    /// </summary>
    public class PlotOptionsPictorialSonificationTracksMappingFrequency : BaseObject
    {
        /// <summary>
        /// Cached result. Once it holds entries, later edits to CustomFields no longer reach the
        /// output.
        /// </summary>
        private Hashtable h = new Hashtable();
        public PlotOptionsPictorialSonificationTracksMappingFrequency()
        {
            CustomFields = new Hashtable();
        }
        
        /// <summary>
        /// Returns the custom properties that are unknown by the wrapper.
        /// </summary>
        public Hashtable CustomFields { get; set; }
        
        
        /// <summary>
        /// Copies every custom field into the cache. With no custom fields the table stays empty
        /// and the copy is tried again on the next call.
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
        /// Returns an empty string unless ToHashtable or IsDirty has already filled the cache.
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
        /// True when the built table has any entry, which here means CustomFields had at least one
        /// entry.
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
