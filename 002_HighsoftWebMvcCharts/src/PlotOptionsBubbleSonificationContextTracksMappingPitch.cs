namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Note pitch is the frequency of a note: in a musical sense this is the
    /// musical note rather than the pitch of an instrument.
    /// </summary>
    public class PlotOptionsBubbleSonificationContextTracksMappingPitch : BaseObject
    {
        /// <summary>
        /// Cache of the emitted options, filled on the first ToHashtable call that finds something
        /// to emit. After that, property changes are ignored.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        public PlotOptionsBubbleSonificationContextTracksMappingPitch()
        {
            // Each default is kept alongside its property so that ToHashtable can emit only the
            // values changed from it.
            this.MapTo = MapTo_DefaultValue = @"y";
            this.Max = Max_DefaultValue = "c6";
            this.Min = Min_DefaultValue = "c2";
            // The default Scale is a fresh list compared by reference. Adding items to it in place
            // leaves it equal to its default, so it is not emitted. Assigning any other list, even
            // an empty one, does emit it.
            this.Scale = Scale_DefaultValue = new System.Collections.Generic.List<double>();
            this.Within = Within_DefaultValue = "yAxis";
            this.CustomFields = new System.Collections.Hashtable();
        }
        /// <summary>
        /// The name of the data property to map this mapping function to.
        /// </summary>

        public string MapTo { get; set; }
        private string MapTo_DefaultValue { get; set; }

        /// <summary>
        /// The maximum pitch, given as a musical note.
        /// </summary>

        public string Max { get; set; }
        private string Max_DefaultValue { get; set; }

        /// <summary>
        /// The minimum pitch, given as a musical note.
        /// </summary>

        public string Min { get; set; }
        private string Min_DefaultValue { get; set; }

        /// <summary>
        /// A scale to apply to the pitch. The scale consists of a value
        /// intended to correspond to the min and max pitch in order,
        /// then additional values for controlling the curve of pitch change.
        /// 
        /// For example a scale of [100, 200, 300] would correspond to a
        /// scenario where the minimum pitch is 100, the pitch at the 50%
        /// mark between the min and the max is 200, and the maximum pitch is
        /// 300.
        /// 
        /// Since the points are unevenly distributed in this case, the scale
        /// will be an exponential curve in the log2 space between 100 and
        /// 200, and then again an exponential curve in the log2 space
        /// between 200 and 300.
        /// 
        /// If no scale is defined, the range of values in the data set being
        /// represented in sound through this mapping will be organized in
        /// log2 space between the minimum and maximum pitch. Log2 space is
        /// usually desirable, since we want the same interval relationship
        /// between pitches to represent the same musical interval.
        /// </summary>

        public System.Collections.Generic.List<double> Scale { get; set; }
        private System.Collections.Generic.List<double> Scale_DefaultValue { get; set; }

        /// <summary>
        /// The value that the data mapping is relative to, for example a chart
        /// axis such as `"xAxis"` or `"yAxis"`.
        /// </summary>

        public string Within { get; set; }
        private string Within_DefaultValue { get; set; }

        /// <summary>
        /// Custom HTML attributes to add to the options.
        /// </summary>

        public System.Collections.Hashtable CustomFields { get; set; }
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }

            // String comparison is by value, so setting MapTo back to "y" keeps it out of the
            // output.
            if (this.MapTo != MapTo_DefaultValue)
            {
                this.h.Add("mapTo", this.MapTo);
            }

            if (this.Max != Max_DefaultValue)
            {
                this.h.Add("max", this.Max);
            }

            if (this.Min != Min_DefaultValue)
            {
                this.h.Add("min", this.Min);
            }

            if (this.Scale != Scale_DefaultValue)
            {
                this.h.Add("scale", this.Scale);
            }

            if (this.Within != Within_DefaultValue)
            {
                this.h.Add("within", this.Within);
            }

            if (this.CustomFields.Count > 0)
            {
                foreach (var key in this.CustomFields.Keys)
                {
                    // A custom field cannot override a key set from a property, such as "max". The
                    // property value wins.
                    if (!this.h.ContainsKey(key)) {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }

            return this.h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
            }

            // Returns an empty string, not "{}", when nothing differs from the defaults.
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
