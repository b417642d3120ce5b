using System.Collections;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Emits only pitch options that differ from their defaults, plus custom fields whose keys are
    /// still free.
    /// </summary>
    public class SolidgaugeSeriesSonificationTracksMappingPitch : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public SolidgaugeSeriesSonificationTracksMappingPitch()
        {
            MapTo = MapTo_DefaultValue = "y";
            Max = Max_DefaultValue = "c6";
            Min = Min_DefaultValue = "c2";
            // The default is an empty list held by reference, and Scale is compared by reference.
            // Items added to that same list are never emitted. Assigning any new list, even an
            // empty one, always emits "scale".
            Scale = Scale_DefaultValue = new List<double> {};
            Within = Within_DefaultValue = "yAxis";
            // Must stay non-null, because ToHashtable reads its Count without a check.
            CustomFields = new System.Collections.Hashtable();
        }
    
        /// <summary>
        /// The data property to map. Allows values "x", "y" or "z".
        /// </summary>
        public string MapTo { get; set; }
        
        private string MapTo_DefaultValue { get; set; }

        /// <summary>
        /// The maximum pitch, as a note name or musical note frequency.
        /// </summary>
        public string Max { get; set; }
        
        private string Max_DefaultValue { get; set; }

        /// <summary>
        /// The minimum pitch, as a note name or musical note frequency.
        /// </summary>
        public string Min { get; set; }
        
        private string Min_DefaultValue { get; set; }

        /// <summary>
        /// Instead of using linear octave mapping, insert a scale instead.
        /// 
        /// Can be an array of note names within the octave, where the first item
        /// is the root of the mapping, an array of frequencies to map to value
        /// range 0..1, or an object mapping of value to frequency where each value
        /// is mapped to the corresponding frequency. This gives great flexibility
        /// in microtonal scales or other reallocation of notes.
        /// </summary>
        public List<double> Scale { get; set;  }
        
        private List<double> Scale_DefaultValue { get; set; }

        /// <summary>
        /// The context within which to map the pitch. The values are either
        /// `"xAxis"`, `"yAxis"` or `"chart"`. In a chart with aligned axis between
        /// 0 and 10, a data value of 5 will produce the same pitch regardless of
        /// the context of the pitch is set to `"xAxis"` or `"yAxis"`. However, if
        /// going from an axis of 0 to 20, the "yAxis" context will produce the same
        /// tone as long as the values go between 0 and 10, while the `"xAxis"`
        /// context will keep the tone constant with an x value of 5. When pitching
        /// based on the values of the whole chart, for example with the pitch
        /// mapped to either x or y while the volume is mapped to the other axis, it
        /// will produce the same tone throughout the chart regardless of the values
        /// of the data.
        /// </summary>
        public string Within { get; set; }
        
        private string Within_DefaultValue { get; set; }
    
        /// <summary>
        /// Custom options should be added here instead of in the cfg variable to ensure your custom options don't
        /// affect Highchart.NET logic.
        /// </summary>
        public System.Collections.Hashtable CustomFields { get; set; }


        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // The first non-empty table is cached, so property changes made after that call are
            // not reflected.
            if (h.Count > 0)
            {
                return h;
            }

            // Strings compare by value. Setting MapTo back to "y" leaves it out, while setting it
            // to null emits "mapTo": null.
            if (this.MapTo != MapTo_DefaultValue)
            {
                h.Add("mapTo", this.MapTo);
            }
            if (this.Max != Max_DefaultValue)
            {
                h.Add("max", this.Max);
            }
            if (this.Min != Min_DefaultValue)
            {
                h.Add("min", this.Min);
            }
            if (this.Scale != Scale_DefaultValue)
            {
                h.Add("scale", this.Scale);
            }
            if (this.Within != Within_DefaultValue)
            {
                h.Add("within", this.Within);
            }

            // Handle custom fields
            if (CustomFields.Count > 0)
            {
                // Named options go in first, so a custom "max" is skipped when Max was changed. It
                // is included when Max still holds "c6".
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
            // Reads the cache only. It returns "" unless ToHashtable has produced entries.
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
