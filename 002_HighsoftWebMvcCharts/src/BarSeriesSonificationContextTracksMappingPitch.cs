using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// The octave of a note based on the property value of the data point. The value will play
    /// between the minimum, defined under
    /// _sonification.contexttracks.mappingpitch.min_, and the maximum, defined under_
    /// sonification.contexttracks.mappingpitch.max_.<br><br>If set this will override_
    /// sonification.contexttracks.mappingfrequency_ and define the frequency of the notes.
    /// </summary>
    public class BarSeriesSonificationContextTracksMappingPitch : BaseObject
    {
        /// <summary>
        /// Cached output table. Once it is filled, later property changes are not reflected.
        /// </summary>
        Hashtable h = new Hashtable();

        /// <summary>
        /// Instantiates a new Highcharts BarSeriesSonificationContextTracksMappingPitch object.
        /// </summary>
        public BarSeriesSonificationContextTracksMappingPitch()
        {
            // The string defaults are compared by value. For example, setting Max back to "c6"
            // leaves "max" out of the output.
            MapTo = MapTo_DefaultValue = "y";
            Max = Max_DefaultValue = "c6";
            Min = Min_DefaultValue = "c2";
            // Scale is compared by reference against this particular empty list. Any other list,
            // even a new empty one, is emitted as "scale", whereas adding items to this default
            // list is not detected.
            Scale = Scale_DefaultValue = new List<double>();
            Within = Within_DefaultValue = "yAxis";
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// None.
        /// </summary>
        public string MapTo { get; set; }
        private string MapTo_DefaultValue { get; set; }

        /// <summary>
        /// None.
        /// </summary>
        public string Max { get; set; }
        private string Max_DefaultValue { get; set; }

        /// <summary>
        /// None.
        /// </summary>
        public string Min { get; set; }
        private string Min_DefaultValue { get; set; }

        /// <summary>
        /// None.
        /// </summary>
        public List<double> Scale { get; set; }
        private List<double> Scale_DefaultValue { get; set; }

        /// <summary>
        /// Determines how to calculate the frequency of the note given the pitch. If `xAxis`, the
        /// frequency of the note will be determined from pitches relative to the xAxis
        /// extremes. The pitches C2 to C6 are used to map the note frequency. If `yAxis`, the
        /// frequency of the note will be determined from pitches relative to the yAxis extremes.
        /// The pitches specified by min and max are used to map the note frequency. Relative to the
        /// chart axis extremes, e.g. yAxis extremes.
        /// </summary>
        public string Within { get; set; }
        private string Within_DefaultValue { get; set; }

        /// <summary>
        /// Custom property hashtable. Use when there is a need to set custom properties that are
        /// not a part of the object model.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Emits each of mapTo, max, min, scale and within only when it differs from its
        /// constructor default, then adds the custom fields.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0) 
            {
                return h;
            }

            if (MapTo != MapTo_DefaultValue)
            {
                h.Add("mapTo", MapTo);
            }
            if (Max != Max_DefaultValue)
            {
                h.Add("max", Max);
            }
            if (Min != Min_DefaultValue)
            {
                h.Add("min", Min);
            }
            if (Scale != Scale_DefaultValue)
            {
                h.Add("scale", Scale);
            }
            if (Within != Within_DefaultValue)
            {
                h.Add("within", Within);
            }

            // Keys already produced by the model take precedence over custom fields with the same
            // name.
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

        /// <summary>
        /// Returns an empty string unless ToHashtable has already produced entries.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts) 
        {
            if (h.Count > 0) {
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
