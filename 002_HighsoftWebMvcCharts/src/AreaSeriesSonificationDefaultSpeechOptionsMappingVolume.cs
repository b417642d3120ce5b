/*
 * Holds only free-form CustomFields for a volume mapping and converts them into a Hashtable and
 * JSON text. ToHashtable fills the cached table h, IsDirty reports whether it is non-empty, and
 * ToJSON serializes h after a build.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;

    public class AreaSeriesSonificationDefaultSpeechOptionsMappingVolume : BaseObject
    {
        // Needed for "ToHashtable()" and "ToJSON()".
        Hashtable h = new Hashtable();

        public Hashtable CustomFields { get; set; }
        public AreaSeriesSonificationDefaultSpeechOptionsMappingVolume()
        {
            CustomFields = new Hashtable();
        }

        
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // If it has already run, don't rerun the process.
            if (h.Count > 0)
            {
                return h;
            }


            // Every custom key lands in h, because the table is empty when this loop starts.
            if (CustomFields.Count > 0)
            {
                foreach (var cp in CustomFields.Keys)
                {
                    if (!h.ContainsKey(cp))
                    {
                        h.Add(cp, CustomFields[cp]);
                    }
                }
            }


            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // Newtonsoft writes the cached Hashtable as one JSON object.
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
