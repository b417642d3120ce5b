/*
 * Holds only caller-supplied custom fields for the gap between notes and flattens them into a
 * Hashtable for JSON output. IsDirty builds and caches the table, ToHashtable returns the cache,
 * and ToJSON serialises it.
 */
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Can be used to give the time in milliseconds between succeeding notes.
    /// </summary>
    public class PlotOptionsPictorialSonificationTracksMappingGapBetweenNotes : BaseObject
    {
        /// <summary>
        /// Cached table. After its first non-empty build, later changes to CustomFields are not
        /// reflected.
        /// </summary>
        private Hashtable h = new Hashtable();
        public PlotOptionsPictorialSonificationTracksMappingGapBetweenNotes()
        {
            CustomFields = new Hashtable();
        }
        
        /// <summary>
        /// Returns the custom properties that are unknown by the wrapper.
        /// </summary>
        public Hashtable CustomFields { get; set; }
        
        
        /// <summary>
        /// Copies the custom fields into the cache. While none exist, the result stays empty, so
        /// the parent mapping leaves gapBetweenNotes out.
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
        /// Reads the cache only and returns an empty string if nothing has been built yet.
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
        /// True once the built table has an entry, that is, once any custom field was present when
        /// it was built.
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
