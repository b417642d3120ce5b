/*
 * Copies only user-supplied custom fields into a cached Hashtable, which the tremolo nests under
 * its "speed" key.
 */
using System.Collections;
    
namespace Highsoft.Web.Mvc.Charts
{
    using Newtonsoft.Json;
    public class SplineSeriesSonificationContextTracksMappingTremoloSpeed: BaseObject
    {
        /// <summary>
        /// Built once; after the first non-empty build it is reused, so CustomFields changes made
        /// later are not included.
        /// </summary>
        private Hashtable h = new Hashtable();
        
        public SplineSeriesSonificationContextTracksMappingTremoloSpeed()
        {
            
            CustomFields = new Hashtable();
        }
        
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
		{
            if (h.Count > 0) {
                return h;
            }
			
             // CustomFields must not be null. With no entries, IsDirty is false and the tremolo
             // omits "speed".
             if (CustomFields.Count > 0) {
                 foreach (var key in CustomFields.Keys) {
                     if (!h.ContainsKey(key)) {
                         h.Add(key, CustomFields[key]);
                     }
                 }
             }
             
            return h;
		}
        
        /// <summary>
        /// Serializes only an already built h, and returns "" otherwise.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0) {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

		internal override bool IsDirty(Highcharts highcharts)
		{
			return ToHashtable(highcharts).Count > 0;
		}
    }
}
