/*
 * Collects free-form options for the oscillator frequency mapping into a Hashtable for JSON
 * output. ToHashtable fills a cached table from CustomFields, and ToJSON serializes only that
 * cache, so ToHashtable or IsDirty must run first.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Linq.Expressions;
    using System.Web;
    using System.Collections;
    using System.Dynamic;
    using Newtonsoft.Json;

    /// <summary>Maps the frequency of the generated oscillator, given an OhlcPoint value.</summary>

    public class PictorialSeriesSonificationContextTracksMappingFrequency : BaseObject
    {
        /// <summary>
        /// Cache shared by ToHashtable and ToJSON; once it holds an entry it is returned as is, and
        /// later CustomFields edits no longer appear.
        /// </summary>
        private Hashtable h = new Hashtable(); 
        public PictorialSeriesSonificationContextTracksMappingFrequency()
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
        /// Returns an empty string while the cache is empty, even if custom fields exist but
        /// ToHashtable has not yet run.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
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
