/*
 * Converts an option object that holds only CustomFields into a Hashtable and a JSON string.
 * ToHashtable fills and caches the private table h, IsDirty calls it and checks for entries, and
 * ToJSON serializes h without rebuilding it.
 */
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class TilemapSeriesSonificationDefaultSpeechOptionsMappingLowpassResonance : Highsoft.Web.Mvc.Charts.BaseObject
    {
        private Hashtable h = new Hashtable();

        public TilemapSeriesSonificationDefaultSpeechOptionsMappingLowpassResonance()
        {
            CustomFields = new Hashtable();
        }


        /// <summary>
        /// Any custom field
        /// </summary>
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highsoft.Web.Mvc.Charts.Highcharts highcharts)
        {
            // A non-empty h is returned as is, so CustomFields edits made after that build never
            // appear.
            if (h.Count > 0)
            {
                return h;
            }


            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    if (h.ContainsKey(key) == false)
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

            return h;
        }

        internal override string ToJSON(Highsoft.Web.Mvc.Charts.Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }

            // Empty string when h is still empty, that is, when CustomFields had no entries or no
            // build has run.
            return "";
        }

        internal override bool IsDirty(Highsoft.Web.Mvc.Charts.Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
