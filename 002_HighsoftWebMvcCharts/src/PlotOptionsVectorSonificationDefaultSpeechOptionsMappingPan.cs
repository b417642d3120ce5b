/*
 * Holds extra, caller-defined options for the pan mapping and turns them into a Hashtable and a
 * JSON string. ToHashtable copies CustomFields into the cached table h, and IsDirty reports
 * whether that produced any entries. ToJSON serializes only what h already holds, so ToHashtable
 * or IsDirty must run before ToJSON gives non-empty output.
 */
using Newtonsoft.Json;
using System.Collections;


namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsVectorSonificationDefaultSpeechOptionsMappingPan : BaseObject
    {

        /// <summary>
        /// Constructor for PlotOptionsVectorSonificationDefaultSpeechOptionsMappingPan
        /// </summary>
        public PlotOptionsVectorSonificationDefaultSpeechOptionsMappingPan()
        {
            CustomFields = new Hashtable();
        }

        private Hashtable h = new Hashtable();

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Once h holds any entry it is returned as is, so keys added to CustomFields
            // afterwards are not picked up.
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
