/*
 * Holds custom fields for the note-gap mapping and turns them into a cached Hashtable. The parent
 * mapping object embeds that table under "gapBetweenNotes" only when IsDirty reports entries, and
 * ToJSON reads the same cache.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Linq.Expressions;
    using System.Web;
    using System.Collections;
    using System.Dynamic;
    using Newtonsoft.Json;

    /// <summary>Maps the gap between played notes, given an OhlcPoint value. This setting affects  the rhythm which the notes are played. The gap is measured in milliseconds.</summary>

    public class PictorialSeriesSonificationContextTracksMappingGapBetweenNotes : BaseObject
    {
        private Hashtable h = new Hashtable(); 
        public PictorialSeriesSonificationContextTracksMappingGapBetweenNotes()
        {
            CustomFields = new Hashtable();
        }
    

        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// An empty cache is rebuilt on each call, so with no custom fields every call does the
        /// work again; once a key such as "x" is stored, later calls return that table unchanged.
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
        /// True only when at least one custom field exists; it builds the cache as a side effect,
        /// which ToJSON depends on.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
