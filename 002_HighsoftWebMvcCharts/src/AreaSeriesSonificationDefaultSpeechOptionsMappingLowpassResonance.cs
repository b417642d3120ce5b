/*
 * Holds free-form entries for the lowpass resonance mapping. The lowpass option class nests the
 * resulting table under "resonance" when it is non-empty. ToHashtable copies CustomFields into the
 * cached table h, and ToJSON turns that cache into a JSON object.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;

    public class AreaSeriesSonificationDefaultSpeechOptionsMappingLowpassResonance : BaseObject
    {
        // Needed for "ToHashtable()" and "ToJSON()".
        Hashtable h = new Hashtable();

        public Hashtable CustomFields { get; set; }
        public AreaSeriesSonificationDefaultSpeechOptionsMappingLowpassResonance()
        {
            CustomFields = new Hashtable();
        }

        
        /// <summary>
        /// Because the cache is only reused when non-empty, an instance with no custom entries is
        /// rebuilt, cheaply, on every call.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // If it has already run, don't rerun the process.
            if (h.Count > 0)
            {
                return h;
            }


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
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }

            return "";
        }

        /// <summary>
        /// True exactly when at least one custom entry exists, and evaluating it also fills the
        /// cache.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {

            return ToHashtable(highcharts).Count > 0;

        }


    }
}
