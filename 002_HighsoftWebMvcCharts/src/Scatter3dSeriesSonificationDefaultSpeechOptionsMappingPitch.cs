using System.Collections;
using System.Collections.Generic;
using Newtonsoft.Json;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Pitch mapping for speech. Each typed option is written under its camelCase key only when it
    /// differs from its default.
    /// </summary>
    public class Scatter3dSeriesSonificationDefaultSpeechOptionsMappingPitch : Highsoft.Web.Mvc.Charts.BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        public Scatter3dSeriesSonificationDefaultSpeechOptionsMappingPitch()
        {
            this.MapTo = this.MapTo_DefaultValue = "y";
            this.Max = this.Max_DefaultValue = "c6";
            this.Min = this.Min_DefaultValue = "c2";
            // The default list is the same instance as Scale, and line 290 compares references.
            // Adding items to this list therefore never sends "scale"; only assigning a new list
            // does, even an empty one.
            this.Scale = this.Scale_DefaultValue = new List<double>();
            this.Within = this.Within_DefaultValue = "yAxis";
            this.CustomFields = new System.Collections.Hashtable();
        }

        /// <summary>
        /// Sets map to (y-value) of played notes. Default
        ///  is `mapTo: "y"`. If the point __has an x-axis__, it can
        ///  also be mapped to "x". If the point has a value, it can be
        ///  mapped to "z".
        ///  
        /// Other options include any string point property. If the
        ///  points are build on the csv-parser demo
        ///  example, there are two custom properties per point, "high"
        ///  and "low".
        ///  
        /// It is also possible to map point properties using the "xAxis" and
        ///  "yAxis" wildcards. `mapTo: "yAxis.high"` maps the note pitch to
        ///  the high property of the point.
        /// </summary>
        /// <value>The property.</value>
        public string MapTo { get; set; }

        private string MapTo_DefaultValue { get; set; }

        /// <summary>
        /// The maximum pitch to use when mapping points in
        ///  the sonification. This value can be a notation
        ///  compatible with [Tone.js pitch notation](https://tonejs.github.io/docs/14.7.77/Frequency),
        ///  or a number representing the exact frequency
        ///  in hertz.
        /// </summary>
        /// <value>The max.</value>
        public string Max { get; set; }

        private string Max_DefaultValue { get; set; }

        /// <summary>
        /// The minimum pitch to use when mapping points in
        ///  the sonification. This value can be a notation
        ///  compatible with [Tone.js pitch notation](https://tonejs.github.io/docs/14.7.77/Frequency),
        ///  or a number representing the exact frequency
        ///  in hertz.
        /// </summary>
        /// <value>The min.</value>
        public string Min { get; set; }

        private string Min_DefaultValue { get; set; }

        /// <summary>
        /// Instead of using a frequency interval based on pitch, use a
        ///  musical scale made up of specific notes. Values set in this
        ///  array are repeated across octaves using scale factors.
        /// </summary>
        /// <value>The scale.</value>
        public List<double> Scale { get; set; }

        private List<double> Scale_DefaultValue { get; set; }

        /// <summary>
        /// Set which axis to map the note pitch within. Note that
        ///  global min/max extremes can be set using <a href="#sonification.defaultInstrumentOptions.mapping.pitch.min">this option</a>.
        /// </summary>
        /// <value>The within.</value>
        public string Within { get; set; }

        private string Within_DefaultValue { get; set; }

        /// <summary>
        /// Sets the property in the options object.
        /// </summary>
        /// <value>The property.</value>
        public System.Collections.Hashtable CustomFields { get; set; }

        #region Function for populating the options hashtable.
        /// <summary>
        /// Returns the cached table once it is non-empty, so any property change after the first
        /// build is lost.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highsoft.Web.Mvc.Charts.Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            // String comparison here is by value, so setting "y" again is treated as the default
            // and omitted. Setting null differs from "y" and is sent as a null value.
            if (this.MapTo != MapTo_DefaultValue)
                h.Add("mapTo", this.MapTo);
            if (this.Max != Max_DefaultValue)
                h.Add("max", this.Max);
            if (this.Min != Min_DefaultValue)
                h.Add("min", this.Min);
            // Reference comparison: a new list with the same contents still counts as changed.
            if (this.Scale != Scale_DefaultValue)
                h.Add("scale", this.Scale);
            if (this.Within != Within_DefaultValue)
                h.Add("within", this.Within);

            // Custom keys are added only when the key is not already present, so a custom "max"
            // cannot override a typed Max that was already added.
            if (this.CustomFields.Count > 0)
            {
                foreach (object key in this.CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, this.CustomFields[key]);
                    }
                }
            }


            return h;
        }

        /// <summary>
        /// Gives an empty string until ToHashtable has run and produced entries.
        /// </summary>
        internal override string ToJSON(Highsoft.Web.Mvc.Charts.Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            return "";
        }

        internal override bool IsDirty(Highsoft.Web.Mvc.Charts.Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
        #endregion
    }
}
