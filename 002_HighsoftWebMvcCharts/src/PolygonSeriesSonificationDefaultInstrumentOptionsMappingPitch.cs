using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>Maps point values to pitches of the instrument. By default, it is mapped to the y values of the series. The lowest C-note for the octave we are on is c, then it maps the y value onto the range between those two C tones.</summary>
    public class PolygonSeriesSonificationDefaultInstrumentOptionsMappingPitch : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        /// <summary>
        /// Each value starts equal to its stored default; ToHashtable emits a setting only when it
        /// differs from that default.
        /// </summary>
        public PolygonSeriesSonificationDefaultInstrumentOptionsMappingPitch() : base()
        {
            MapTo = MapTo_DefaultValue = "y";
            Max = Max_DefaultValue = "c6";
            Min = Min_DefaultValue = "c2";
            Scale = Scale_DefaultValue = new List<double>();
            Within = Within_DefaultValue = "yAxis";
            CustomFields = new System.Collections.Hashtable();
        }

        /// <summary>Which prop or dimension on the point to map the pitch onto.</summary>
        public string MapTo { get; set; }
        private string MapTo_DefaultValue { get; set; }
        /// <summary>When the data reaches the max value the pitch reaches this value. This can be a note name like e.g. c6 or f#2 or a frequency in Hz given as a number.</summary>
        public string Max { get; set; }
        private string Max_DefaultValue { get; set; }
        /// <summary>When the data reaches the min value, the pitch reaches this frequency.</summary>
        public string Min { get; set; }
        private string Min_DefaultValue { get; set; }
        /// <summary>An array defining musical scale. Will repeat across the whole pitch range. Defined as an array of cents relative to the base frequency in a range [0,1>, where 0 represents the base note and 1 represents one octave up. For example, in a c2-c3 range, a value of 0.5 would represent f#2.</summary>
        public List<Double> Scale { get; set; }
        private List<Double> Scale_DefaultValue { get; set; }
        /// <summary>Whether to what extent to use the Y-axis range on the audio track to limit the pitch range. Possible values are yAxis, plotArea or undefined where undefined means the entire exported file (slight margins). For example, when the points in the data set do not reach maximum or beyond the maximum range of the Y-axis, the Y-axis can be too small for the min and max frequencies to represent the data.</summary>
        public string Within { get; set; }
        private string Within_DefaultValue { get; set; }

        /// <summary>(Highcharts) Not implemented yet. Placeholder for offering a custom field option that is not available in Options.cs, or within setting precision when using arrays of Object types, e.g. data.</summary>
        public System.Collections.Hashtable CustomFields { get; set; }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // The first non-empty table is reused, so settings changed after that call are not
            // picked up.
            if (h.Count > 0)
                return h;

            // String != compares contents, so assigning "y" again, even as a newly built string,
            // emits nothing.
            if (MapTo != MapTo_DefaultValue)
                h.Add("mapTo", MapTo);

            if (Max != Max_DefaultValue)
                h.Add("max", Max);

            if (Min != Min_DefaultValue)
                h.Add("min", Min);

            // Lists compare by reference, not contents: any other list instance is emitted, even
            // an empty one.
            if(Scale != Scale_DefaultValue)
                h.Add("scale", Scale);

            // Within is emitted for any value other than "yAxis", including null.
            if (Within != Within_DefaultValue)
                h.Add("within", Within);

            // A custom field named "max" or another already emitted key is dropped in favour of
            // the named setting.
            if (CustomFields.Count > 0)
            {
                foreach (var k in CustomFields.Keys)
                    if (!h.ContainsKey(k))
                        h.Add(k, CustomFields[k]);
            }

            return h;
        }

        internal override String ToJSON(Highcharts highcharts)
        {
            // Returns an empty string until ToHashtable or IsDirty has filled the cache.
            return (h.Count > 0) ? JsonConvert.SerializeObject(ToHashtable(highcharts)) : "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return (ToHashtable(highcharts).Count > 0);
        }
    }
}
