namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Pitch mapping defaults: mapTo "y", range "c2" to "c6", within "yAxis" and an empty scale.
    /// Only values that differ are emitted.
    /// </summary>
    public class FunnelSeriesSonificationTracksMappingPitch : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        public FunnelSeriesSonificationTracksMappingPitch()
        {
            // All string defaults are compared by content with !=, so assigning the same text
            // again is not treated as a change.
            string vMapTo = "y";
            MapTo_DefaultValue = vMapTo;
            MapTo = vMapTo;
            string vMax = "c6";
            Max_DefaultValue = vMax;
            Max = vMax;
            string vMin = "c2";
            Min_DefaultValue = vMin;
            Min = vMin;
            // Scale is compared with != on List, which compares references, not contents. Any list
            // instance other than the one created here counts as changed, even an empty one or one
            // with equal items.
            System.Collections.Generic.List<double> vScale = new System.Collections.Generic.List<double>();
            Scale_DefaultValue = vScale;
            Scale = vScale;
            string vWithin = "yAxis";
            Within_DefaultValue = vWithin;
            Within = vWithin;
            CustomFields = new System.Collections.Hashtable();
        }
        /// <summary>
        /// <para>Translate the corresponding point value into a volume.</para>
        /// <para>
        /// Possible values:
        /// </para>
        /// - `x` Point's x-axis value.
        /// - `y` Point's y-axis value. (default)
        /// - `min` Low value in the range of the point raw data values. (only for
        /// `arearange` like series)
        /// - `max` High value in the range of the point raw data values. (only for
        /// `arearange` like series)
        /// - `z` Point's z-axis value, or if the z-axis is not set, then the
        /// raw value for that particular data point.
        ///             
        /// <para>
        /// Can be combined with {#time} parameter to form a
        /// random-access sequencing.
        /// </para>
        /// Defaults to `"y"`.
        /// </summary>
        public string MapTo
        {
            get;
            set;
        }
        private string MapTo_DefaultValue { get; set; }
        /// <summary>
        /// Set the top note of the pitch range.
        /// </summary>
        public string Max
        {
            get;
            set;
        }
        private string Max_DefaultValue { get; set; }
        /// <summary>
        /// Set the bottom note of the pitch range.
        /// </summary>
        public string Min
        {
            get;
            set;
        }
        private string Min_DefaultValue { get; set; }
        /// <summary>
        /// An array corresponding to values in the {#pitch.scaleValues}.
        /// </summary>
        public System.Collections.Generic.List<double> Scale
        {
            get;
            set;
        }
        private System.Collections.Generic.List<double> Scale_DefaultValue { get; set; }
        /// <summary>
        /// <para>Specifies what axis a mapped value belongs to.&nbsp;</para>
        /// <para>
        /// Possible values:
        /// </para>
        /// - `title` Context tracks that are not mapped to an axis. Used for
        /// instruments.
        /// - `plotArea` Bounds of the plot area, that is the inner area of the
        /// chart excluding axis labels etc. The plot area maps to 0-1 for `x` and `y`
        /// values.
        /// - `xAxis` Use a specific x-axis by ID, or the first one if unspecified.
        /// - `yAxis` Use a specific y-axis by ID, or the first one if unspecified.
        /// - `colorAxis` Use a specific color axis by ID, or the first one if
        /// unspecified.
        ///             
        /// <para>Defaults to `yAxis`.</para>
        /// </summary>
        public string Within
        {
            get;
            set;
        }
        private string Within_DefaultValue { get; set; }
        /// <summary>
        /// Dictionary that holds all custom fields that are not defined by the API.
        /// The fields are obtained from Newtonsoft's JObject.
        /// </summary>
        public System.Collections.Hashtable CustomFields { get; set; }
        /// <summary>
        /// Emits mapTo, max, min, scale and within only when they differ from the constructor
        /// values. For example, Max = "c5" gives {"max":"c5"}, while leaving everything as it is
        /// gives an empty table, and the parent then drops "pitch".
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }
            string vMapTo = MapTo;
            if (vMapTo != MapTo_DefaultValue)
            {
                this.h.Add("mapTo", MapTo);
            }
            string vMax = Max;
            if (vMax != Max_DefaultValue)
            {
                this.h.Add("max", Max);
            }
            string vMin = Min;
            if (vMin != Min_DefaultValue)
            {
                this.h.Add("min", Min);
            }
            System.Collections.Generic.List<double> vScale = Scale;
            if (vScale != Scale_DefaultValue)
            {
                this.h.Add("scale", Scale);
            }
            string vWithin = Within;
            if (vWithin != Within_DefaultValue)
            {
                this.h.Add("within", Within);
            }
            // Custom fields cannot replace mapTo, max, min, scale or within when those were
            // emitted, but they can supply those keys when the named value was left at its
            // default.
            if (CustomFields.Count > 0)
            {
                foreach (object key in CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, CustomFields[key]);
                    }
                }
            }
            return this.h;
        }
        /// <summary>
        /// Serializes the cached table only. It returns "" before ToHashtable has produced entries.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
            }
            return "";
        }
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
