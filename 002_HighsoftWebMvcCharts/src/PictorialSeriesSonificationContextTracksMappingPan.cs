/*
 * Holds custom fields for the stereo pan mapping in a cached Hashtable. The parent mapping embeds
 * this table under "pan" only if IsDirty reports entries, and ToJSON serializes the cache, so it
 * returns nothing useful before ToHashtable or IsDirty has run.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Linq.Expressions;
    using System.Web;
    using System.Collections;
    using System.Dynamic;
    using Newtonsoft.Json;

    /// <summary>Maps the point to the stereo position of the file, where -1 is the far left position and 1 is the far right one.</summary>

    public class PictorialSeriesSonificationContextTracksMappingPan : BaseObject
    {
        private Hashtable h = new Hashtable(); 
        public PictorialSeriesSonificationContextTracksMappingPan()
        {
            CustomFields = new Hashtable();
        }
    

        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// CustomFields must be non-null; with zero fields the table stays empty and is rebuilt on
        /// each call.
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
        /// Counts the built table, leaving the cache filled as a side effect.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
