using System.Collections;
using Newtonsoft.Json;

#nullable enable

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// The highpass frequency (Hz) to apply to the point when the point is higher than the value defined
    /// in `speech.mapping.highpass.frequency.min`.
    /// </summary>
    public class ColumnSeriesSonificationDefaultSpeechOptionsMappingHighpassFrequency : BaseObject
    {

        // A hash map made specifically for the javascript conversions
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Has no typed options, so its output comes from CustomFields alone.
        /// </summary>
        public ColumnSeriesSonificationDefaultSpeechOptionsMappingHighpassFrequency()
        {
            CustomFields = new Hashtable();
        }

        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Converts the Frequency object to a Hashtable to be passed to the JSON parser
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Check if the hashtable has already been created
            if (h.Count > 0)
            {
                return h;
            }
            if(CustomFields.Count > 0)
            {
                foreach(object key in CustomFields.Keys)
                {
                    // A duplicate key cannot occur in a single pass over one Hashtable, but the
                    // check keeps Add from throwing.
                    if(!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }
            return h;
        }

        /// <summary>
        /// Returns an empty string unless ToHashtable has already filled the table.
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
