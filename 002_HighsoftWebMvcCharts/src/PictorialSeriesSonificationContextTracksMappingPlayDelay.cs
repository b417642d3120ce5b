/*
 * Keeps custom fields for the play-delay mapping in a cached Hashtable. The parent mapping stores
 * this table under "playDelay" only when IsDirty finds entries, and ToJSON serializes the cache
 * after ToHashtable has filled it.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Linq.Expressions;
    using System.Web;
    using System.Collections;
    using System.Dynamic;
    using Newtonsoft.Json;

    public class PictorialSeriesSonificationContextTracksMappingPlayDelay : BaseObject
    {
        private Hashtable h = new Hashtable(); 
        public PictorialSeriesSonificationContextTracksMappingPlayDelay()
        {
            CustomFields = new Hashtable();
        }
    

        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// The first non-empty table is kept and returned from then on; an empty one is rebuilt
        /// each time.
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

        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            return "";
        }

        /// <summary>
        /// True for any custom field, and the call fills the cache for ToJSON.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
