using System.Collections;
using Newtonsoft.Json;

#nullable enable

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// The highpass resonance (Q-factor) for the point. Optionally, instead of an options object, a preset
    /// can be applied to the resonance, one of `'conversation'`, `'presence'`, `'telephone'`.
    /// </summary>
    public class ColumnSeriesSonificationDefaultSpeechOptionsMappingHighpassResonance : BaseObject
    {

        // A hash map made specifically for the javascript conversions
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Has no typed options, so its output comes from CustomFields alone.
        /// </summary>
        public ColumnSeriesSonificationDefaultSpeechOptionsMappingHighpassResonance()
        {
            CustomFields = new Hashtable();
        }

        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Converts the Resonance object to a Hashtable to be passed to the JSON parser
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
                    // The check keeps Hashtable.Add from throwing on a key that is already
                    // present.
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
