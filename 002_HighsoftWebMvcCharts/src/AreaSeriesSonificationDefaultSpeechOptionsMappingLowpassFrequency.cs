/*
 * Holds free-form entries for the lowpass frequency mapping. The lowpass option class nests the
 * resulting table under "frequency" when it is non-empty. ToHashtable fills the cached table h
 * once, IsDirty checks its size, and ToJSON serializes it.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;

    public class AreaSeriesSonificationDefaultSpeechOptionsMappingLowpassFrequency : BaseObject
    {
        // Needed for "ToHashtable()" and "ToJSON()".
        Hashtable h = new Hashtable();

        public Hashtable CustomFields { get; set; }
        public AreaSeriesSonificationDefaultSpeechOptionsMappingLowpassFrequency()
        {
            CustomFields = new Hashtable();
        }

        
        /// <summary>
        /// A non-empty cache short-circuits the build, so the first result stays fixed for the life
        /// of the object.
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
            // Returns an empty string until a build has put at least one entry into h.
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
