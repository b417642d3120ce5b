using System.Collections.Generic;
using System.Collections;
using System.Linq;
using Newtonsoft.Json;


namespace Highsoft.Web.Mvc.Charts {
    /// <summary>
    /// Maps the signal pitch to value. For example, a `y` value of 100 in
    /// a particular data set may be mapped to a C6 note, while a `y` value
    /// of 400 in the same set is mapped to a G6 note.
    /// 
    /// If arrays are given for `pitch.scale` and `pitch.values`, the `y` values
    /// will first be mapped onto the `scale`. These two concepts can be
    /// visualized in the following manner:
    /// 
    /// 1. Data values are mapped onto the `pitch.scale` linearly. In this
    /// case, the data extremes are 40 and 160, which are mapped
    /// onto 0 and 1 respectively.
    /// 
    /// 
    /// 2. The resulting value is mapped onto the `pitch.values` array. With
    /// a value of 0.166, we find between the second and third element of the
    /// `values` array, linearly interpolate to find the corresponding note.
    /// </summary>
    public class PlotOptionsLineSonificationDefaultSpeechOptionsMappingPitch : BaseObject {
        /// <summary>
        /// Caches the built table. After the first non-empty build, changes to the properties below
        /// are not reflected.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        /// <summary>
        /// Instantiate a new instance of the PlotOptionsLineSonificationDefaultSpeechOptionsMappingPitch class.
        /// </summary>
        public PlotOptionsLineSonificationDefaultSpeechOptionsMappingPitch() {
            // Each property starts equal to its own default copy. ToHashtable writes only the
            // properties that differ from that copy.
            this.MapTo = this.MapTo_DefaultValue = "y";
            this.Max = this.Max_DefaultValue = "c6";
            this.Min = this.Min_DefaultValue = "c2";
            // The default is one shared list instance that Scale also refers to. Only assigning a
            // different list counts as a change, because the comparison checks references. Adding
            // items to this list leaves it equal to the default, so it is not written.
            this.Scale = this.Scale_DefaultValue = new List<double>();
            this.Within = this.Within_DefaultValue = "yAxis";
            this.CustomFields = new System.Collections.Hashtable();
        }

        /// <summary>
        /// The data property to map onto the pitch. Prop names can be given
        /// with dot notation for subproperties. Some common options are:
        /// 
        /// * `x` reads `point.x` which is the category or datetime timestamp of
        /// the point; also used by default.
        /// * `y` reads `point.y` which is the raw data value.
        /// * `z` reads `point.z` which is the `z` value of bubbles and vectors.
        /// </summary>
        public string MapTo {
            get; 
            set;
        }
        private string MapTo_DefaultValue {
            get; 
            set;
        }


        /// <summary>
        /// Note name for the maximum data value in the series.
        /// </summary>
        public string Max {
            get; 
            set;
        }
        private string Max_DefaultValue {
            get; 
            set;
        }


        /// <summary>
        /// Note name for the minimum data value in the series.
        /// </summary>
        public string Min {
            get; 
            set;
        }
        private string Min_DefaultValue {
            get; 
            set;
        }


        /// <summary>
        /// The scale to map data values onto frequency. This property is used
        /// together with the `values` property, and can be
        /// visualized as follows:
        /// 
        /// 1. Data values are first mapped onto the `scale` linearly. The
        /// extremes are by default the minimum and maximum data values in
        /// the series.
        /// 
        /// 2. The resulting value is mapped onto the `values` array.
        /// 
        /// Assuming data extremes at 40 and 160 and the same scale and
        /// values as in the illustration above, we get the following
        /// results:
        /// 
        /// * Data value 40 equals `scale` value 0, which corresponds to `values`
        /// value 0.
        /// * Data value 160 equals `scale` value 1 which corresponds to `values`
        /// value 1.
        /// * Data value 100 equals `scale` value 0.333, which falls between the
        /// two first `values` items, corresponding to a value of approx
        /// 0.0415. The final value is approx 950Hz.
        /// </summary>
        public List<double> Scale {
            get; 
            set;
        }
        private List<double> Scale_DefaultValue {
            get; 
            set;
        }


        /// <summary>
        /// If the pitch is mapped to the y-values, `pitch.within` defines
        /// whether this should be within the `xAxis` or `yAxis`. In addition
        /// we may also targets the value axis of the current series type, for
        /// example `polarAngle` and `polarRadius` for polar series, or `x` or
        /// `y` for cartesian series. Or, any other value axis that is linked to
        /// the data prop chosen, in case `pitch.mapTo` is defined.
        /// </summary>
        public string Within {
            get; 
            set;
        }
        private string Within_DefaultValue {
            get; 
            set;
        }


        /// <summary>
        /// Custom fields that may be proprietary to certain users or
        /// applications. Custom fields are outside of the options structure,
        /// and can be extracted in callbacks etc. by using the
        /// `Highcharts.Options.customFields` function.
        /// </summary>
        public System.Collections.Hashtable CustomFields {
            get;
            set;
        }

        /// <summary>
        /// Writes only the values that differ from their defaults. For example, setting Max to "c6"
        /// writes nothing, while setting it to "c5" writes "max": "c5".
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts) {
            if (h.Count > 0) {
                return h;
            }
            // String comparison here is by value. Setting MapTo to null differs from "y", so null
            // is written.
            if (this.MapTo != this.MapTo_DefaultValue) {
                h.Add("mapTo", this.MapTo);
            }
            if (this.Max != this.Max_DefaultValue) {
                h.Add("max", this.Max);
            }
            if (this.Min != this.Min_DefaultValue) {
                h.Add("min", this.Min);
            }
            // This is a reference comparison, so a new list with the same contents is still
            // written.
            if (this.Scale != this.Scale_DefaultValue) {
                h.Add("scale", this.Scale);
            }
            if (this.Within != this.Within_DefaultValue) {
                h.Add("within", this.Within);
            }


            // Named options are added first. A custom field with the same key, such as "max", is
            // therefore dropped rather than overriding the named option.
            if (CustomFields.Count > 0) {
                foreach (object key in CustomFields.Keys) {
                    if (!h.ContainsKey(key)) {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }
            return h;
        }

        /// <summary>
        /// Returns an empty string unless ToHashtable has already filled the table.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts) {
            if (h.Count > 0) {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        /// <summary>
        /// Calls ToHashtable, which fills and caches the table.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts) {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
