using System.Collections;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Serialization;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Pitch mapping for each chart point.
    /// </summary>
    public class PlotOptionsGaugeSonificationTracksMappingPitch : BaseObject
    {
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Each option starts equal to a stored default, so only the values a caller changes reach
        /// the output.
        /// </summary>
        public PlotOptionsGaugeSonificationTracksMappingPitch()
        {
            MapTo = MapTo_DefaultValue = "y";
            Max = Max_DefaultValue = "c6";
            Min = Min_DefaultValue = "c2";
            // The default list instance is what Scale is compared against. Assigning any other
            // list, even an empty one, makes "scale" appear in the output.
            Scale = Scale_DefaultValue = new List<double>();
            Within = Within_DefaultValue = "yAxis";
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// The property of the point to map the pitch by.
        /// </summary>
        public string MapTo { get; set; }
        private string MapTo_DefaultValue { get; set; }

        /// <summary>
        /// The maximum frequency that maps to the max property of the instrument.
        /// </summary>
        public string Max { get; set; }
        private string Max_DefaultValue { get; set; }

        /// <summary>
        /// The minimum frequency that maps to the min property of the instrument.
        /// </summary>
        public string Min { get; set; }
        private string Min_DefaultValue { get; set; }

        /// <summary>
        /// Maps the frequency to a musical scale,. For example, if the value is 1, a playScale of `["c2", "c2", "e2"]` should play every octave of C when a point has y values 1, 2, or 3.
        /// </summary>
        public List<double> Scale { get; set; }
        private List<double> Scale_DefaultValue { get; set; }

        /// <summary>
        /// The scope of the mapping. If `yAxis`, data points will be mapped against the value range of the y axis.
        /// </summary>
        public string Within { get; set; }
        private string Within_DefaultValue { get; set; }

        /// <summary>
        /// CustomFields
        /// </summary>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Emits only options that differ from their defaults, then custom fields. Once the table
        /// is non-empty it is returned unchanged, so later property edits are not picked up.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }
            // The string comparisons are by value. For example, setting Max to "c6" again emits
            // nothing, while "c5" emits max: "c5".
            if (this.MapTo != MapTo_DefaultValue)
            {
                this.h.Add("mapTo", MapTo);
            }
            if (this.Max != Max_DefaultValue)
            {
                this.h.Add("max", Max);
            }
            if (this.Min != Min_DefaultValue)
            {
                this.h.Add("min", Min);
            }
            // This comparison is by reference, not by the contents of the list.
            if (this.Scale != Scale_DefaultValue)
            {
                this.h.Add("scale", Scale);
            }
            if (this.Within != Within_DefaultValue)
            {
                this.h.Add("within", Within);
            }

            // Custom fields never overwrite a built-in key. For example, a custom "max" is dropped
            // when Max was changed.
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        this.h.Add(key, CustomFields[key]);
                    }
                }
            }

            return this.h;
        }
        
        /// <summary>
        /// Reads the table built by an earlier ToHashtable call, or returns an empty string when it
        /// is empty.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Building the table here also caches it, so calling this before all options are set
        /// freezes the output.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
