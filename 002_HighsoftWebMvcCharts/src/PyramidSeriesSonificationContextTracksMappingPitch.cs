using System.Collections.Generic;
using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// <p>Pitch definition in the scale of notes within an octave. It may either be a fine-grained note in the CNN Helmholtz notation in the specified range, or a pitch defined as a percentage of the instruments range.</p>
    /// </summary>
    public class PyramidSeriesSonificationContextTracksMappingPitch: BaseObject
    {
        /// <summary>
        /// Cache of collected options. After the first non-empty build, later changes to MapTo,
        /// Max, Min, Scale or Within are not picked up.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        /// <summary>Initializes a new instance of the <see cref="PyramidSeriesSonificationContextTracksMappingPitch" /> class.</summary>
        public PyramidSeriesSonificationContextTracksMappingPitch()
        {
            // These defaults are never emitted. For example, Max left at "c6" is absent from the
            // JSON, while Max = "c5" produces "max":"c5".
            this.MapTo = this.MapTo_DefaultValue = "y";
            this.Max = this.Max_DefaultValue = "c6";
            this.Min = this.Min_DefaultValue = "c2";
            // The default scale is a specific list instance. Adding values to this default list in
            // place does not count as a change, because Scale is compared by reference.
            this.Scale = this.Scale_DefaultValue = new List<double>();
            this.Within = this.Within_DefaultValue = "yAxis";
            this.CustomFields = new System.Collections.Hashtable();
        }

        /// <summary>
        /// <p>Map from a linear value from the data points to the payed pitches. May be overridden by instrument track definitions.</p>
        /// </summary>
        /// <value>The map to.</value>
        public string MapTo { get; set; }
        private string MapTo_DefaultValue { get; set; }

        /// <summary>
        /// <p>For pitch only. The max pitch or frequency to allow a track play, as a CNN Helmholtz note, a frequency or a percentage of the range the instrument is able to play. Percent values are interpreted as float fractions of the instruments range.</p>
        /// </summary>
        /// <value>The max.</value>
        public string Max { get; set; }
        private string Max_DefaultValue { get; set; }

        /// <summary>
        /// <p>For pitch only. The min pitch or frequency to allow a track play, as a CNN Helmholtz note, a frequency or a percentage of the range the instrument is able to play. Percent values are interpreted as float fractions of the instruments range. See the [pitch axis docs](https://www.highcharts.com/docs/accessibility/sonification/pitch-axis) for a table of note names.</p>
        /// </summary>
        /// <value>The min.</value>
        public string Min { get; set; }
        private string Min_DefaultValue { get; set; }

        /// <summary>
        /// <p>For use on certain mapped properties like pitch where it is useful to give the track a scale to play within, a chromatic scale is the default mapping on pitch.</p>
        /// </summary>
        /// <value>The scale.</value>
        public List<double> Scale { get; set; }
        private List<double> Scale_DefaultValue { get; set; }

        /// <summary>
        /// <p>Optionally names an axis to retrieve extremes from instead of finding extremes in the sonified data set. If no axis is found, the data set's extremes are used instead.</p>
        /// </summary>
        /// <value>The within.</value>
        public string Within { get; set; }
        private string Within_DefaultValue { get; set; }

        /// <summary>
        /// <p>x Specifies CustomFields.</p>
        /// </summary>
        public System.Collections.Hashtable CustomFields
        {
            get;
            set;
        }

        /// <summary>
        /// Collects the pitch options that differ from their defaults, then adds custom fields
        /// whose keys are not already used.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if(this.h.Count > 0) {
                return this.h;
            }
            
            // String options compare by value, so setting MapTo back to "y" counts as unchanged.
            if(this.MapTo != this.MapTo_DefaultValue) {
                this.h.Add("mapTo", this.MapTo);
            }
            if(this.Max != this.Max_DefaultValue) {
                this.h.Add("max", this.Max);
            }
            if(this.Min != this.Min_DefaultValue) {
                this.h.Add("min", this.Min);
            }
            // Reference comparison means that any newly assigned list is emitted, even an empty
            // one, while edits to the original default list are not.
            if(this.Scale != this.Scale_DefaultValue) {
                this.h.Add("scale", this.Scale);
            }
            if(this.Within != this.Within_DefaultValue) {
                this.h.Add("within", this.Within);
            }
            // Named options take precedence over custom fields of the same key.
            if(this.CustomFields.Count > 0) {
                foreach(var field in this.CustomFields.Keys) {
                    if(!this.h.ContainsKey(field)) {
                        this.h.Add(field, this.CustomFields[field]);
                    }
                }
            }
            return this.h;
        }

        /// <summary>
        /// Serializes only the cache, giving an empty string until ToHashtable has filled it.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
