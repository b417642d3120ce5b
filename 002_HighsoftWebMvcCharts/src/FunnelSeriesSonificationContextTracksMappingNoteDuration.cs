/*
 * Builds the note-duration entry of a track mapping purely from custom fields. ToHashtable copies
 * them into cache h, IsDirty reports entries, and the mapping nests h under "noteDuration" only
 * when IsDirty is true.
 */
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class FunnelSeriesSonificationContextTracksMappingNoteDuration : BaseObject 
    {
        /// <summary>
        /// This cache is shared by ToHashtable, IsDirty and ToJSON, and the first non-empty build
        /// fixes its contents.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        
        public FunnelSeriesSonificationContextTracksMappingNoteDuration()
        {
            
            CustomFields = new System.Collections.Hashtable();
        }
        
        // Gets or sets a dictionary holding custom fields so that the partners can implement properties not exposed here yet
        public System.Collections.Hashtable CustomFields { get; set; }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
                return h;
                
            
            if(CustomFields.Count > 0)
                foreach (var key in CustomFields.Keys)
                if (!h.ContainsKey(key))
                    h.Add(key, CustomFields[key]);

            return h;
        }
        internal override string ToJSON(Highcharts highcharts)
        {
            // This serializes the cache as it stands; for example, {"value": 200} becomes
            // {"value":200}, while an unbuilt or empty cache gives "".
            if (h.Count > 0)
                return JsonConvert.SerializeObject(h);

            return "";
        }
        /*
         * IsDirty
         */
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
