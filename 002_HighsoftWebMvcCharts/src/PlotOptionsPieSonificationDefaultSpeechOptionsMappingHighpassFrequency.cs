/*
 * Copies the CustomFields entries into the cached table h, which IsDirty checks for entries and
 * ToJSON serializes. Any change must be made before the first call that fills h, and ToJSON needs
 * ToHashtable or IsDirty to have run before it.
 */
using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsPieSonificationDefaultSpeechOptionsMappingHighpassFrequency : BaseObject
    {
        /// <summary>
        /// Constructor
        /// </summary>  
        public PlotOptionsPieSonificationDefaultSpeechOptionsMappingHighpassFrequency()
        {
            this.CustomFields = new Hashtable();
        }


        private Hashtable h = new Hashtable();
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // The cache is rebuilt only while it is still empty.
            if (h.Count > 0)
            {
                return h;
            }

            if (this.CustomFields.Count > 0)
            {
                foreach (object s in this.CustomFields.Keys)
                    if (!h.ContainsKey(s)) h.Add(s, this.CustomFields[s]);
            }

            return h;
        }

        /// <summary>
        /// This returns "" until h has been filled elsewhere.
        /// </summary>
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
