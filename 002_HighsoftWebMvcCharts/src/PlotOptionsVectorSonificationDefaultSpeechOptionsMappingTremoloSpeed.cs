/*
 * Turns caller-defined CustomFields for the tremolo speed mapping into a Hashtable that the
 * tremolo object nests under its speed key. ToHashtable builds the table and caches it in h, and
 * IsDirty reports whether it has entries. ToJSON returns the serialized cache, or an empty string
 * when nothing is cached yet.
 */
using Newtonsoft.Json;
using System.Collections;


namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsVectorSonificationDefaultSpeechOptionsMappingTremoloSpeed : BaseObject
    {

        /// <summary>
        /// Constructor for PlotOptionsVectorSonificationDefaultSpeechOptionsMappingTremoloSpeed
        /// </summary>
        public PlotOptionsVectorSonificationDefaultSpeechOptionsMappingTremoloSpeed()
        {
            CustomFields = new Hashtable();
        }

        private Hashtable h = new Hashtable();

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Because the cached table is returned once it is non-empty, later edits to
            // CustomFields, or a newly assigned CustomFields table, are not reflected.
            if (h.Count > 0)
            {
                return h;
            }

            // Add custom fields (developer-defined fields, not available in Highcharts API).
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
