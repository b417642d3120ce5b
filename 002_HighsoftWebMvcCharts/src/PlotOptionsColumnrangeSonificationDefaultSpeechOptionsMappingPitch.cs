namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Dynamic;

    /// <summary>
    /// <p>Define the data property that represents the pitch (or
    /// frequency) to speak. Typically, this is mapped to the y
    /// values by default, but since this is a one-value instrument,
    /// other values can be mapped as well. The default value range
    /// is C2 to C6.</p>
    /// </summary>
    public class PlotOptionsColumnrangeSonificationDefaultSpeechOptionsMappingPitch : BaseObject
    {
        /// <summary>
        /// Cache of the output table. Once it holds entries, later edits to these settings are
        /// ignored.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// String defaults are compared by value, so assigning "y", "c6", "c2" or "yAxis" again
        /// counts as unchanged.
        /// </summary>
        public PlotOptionsColumnrangeSonificationDefaultSpeechOptionsMappingPitch()
        {
            this.MapTo = this.MapTo_DefaultValue = "y";
            this.Max = this.Max_DefaultValue = "c6";
            this.Min = this.Min_DefaultValue = "c2";
            // Scale starts as the same list instance as its default. Adding items to that list in
            // place is not seen as a change, while assigning any new list, even an empty one, is.
            this.Scale = this.Scale_DefaultValue = new List<double>();
            this.Within = this.Within_DefaultValue = "yAxis";
            this.CustomFields = new Hashtable();
        }

        /// <summary>
        /// <p>The value property to map the pitch speed to. Can be
        /// <code>x</code> or <code>y</code>.</p>
        /// </summary>
        public string MapTo { get; set; }
        private string MapTo_DefaultValue { get; set; }
        /// <summary>
        /// <p>The value to map to the maximum pitch. Notices that this
        /// can be a string on the same form as the <code>min</code> (a
        /// number with optional <code>+</code> or <code>-</code>",
        /// or a data value.</p>
        /// </summary>
        public string Max { get; set; }
        private string Max_DefaultValue { get; set; }
        /// <summary>
        /// <p>The value to map to the minimum pitch. The value can either
        /// be a fixed numeric value, relative number, or a data label.</p>
        /// <p>When it is a number, it defines the frequency to play.
        /// Higher frequency means higher pitch. The number can be appended
        /// with <code>+</code> or <code>-</code> to define a relative
        /// position relative to the minimum value in the series.</p>
        /// <p>Examples:</p>
        /// <ul>
        /// <li>200 to play a fixed 200Hz note for all points.</li>
        /// <li>-1 to play a 1Hz lower than the lowest value in the chart.</li>
        /// <li>+200 to play a 200Hz note higher than the lowest value.</li>
        /// </ul>
        /// <p>Data value names define a point property to map to. Typically
        /// this would be the same data value used in the mapTo option.
        /// Examples:</p>
        /// <ul>
        /// <li>y</li>
        /// <li>x</li>
        /// <li>freq</li>
        /// </ul>
        /// <p>Additionally, for maps and polar charts, the special values
        /// of <code>plotX</code> and <code>plotY</code> are allowed. It
        /// is also possible to map a property, inside the
        /// <code>point.options</code> object, by declaring the full path
        /// from the point object.</p>
        /// <p>The <code>c2</code> value represents a C2 note, which is
        /// the lowest note on a piano. <code>c6</code> is a 4 octaves
        /// higher.</p>
        /// </summary>
        public string Min { get; set; }
        private string Min_DefaultValue { get; set; }
        /// <summary></summary>
        public List<double> Scale { get; set; }
        private List<double> Scale_DefaultValue { get; set; }
        /// <summary>
        /// <p>If the <code>mapTo</code> option is <code>y</code>, use
        /// this option to determine how to calculate the y value.
        /// Possible values are <code>yAxis</code> or a number. If
        /// <code>yAxis</code> is set, the value is calculated from the
        /// yAxis with <code>rel</code>, <code>max</code> and
        /// <code>min</code> taken into account, so that if the value is y,
        /// and the yAxis scale goes from 0 to 10, the y value will be 1
        /// (relative to the yAxis).</p>
        /// <p>If a number, the value is calculated from the yAxis value
        /// +/- the number. For example mapTo &rsquo;y&rsquo;, maxPitch 40
        /// and minPitch 20 would make the point play at between 20 and 40
        /// Hz.</p>
        /// </summary>
        public string Within { get; set; }
        private string Within_DefaultValue { get; set; }
        /// <summary></summary>
        public Hashtable CustomFields { get; set; }
        /// <summary>
        /// Emits only the settings that differ from their defaults, then any custom fields whose
        /// keys are not already used.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // A cached non-empty table is returned as is. With all defaults, the table is rebuilt
            // each time and stays empty.
            if (this.h.Count > 0)
            {
                return h;
            }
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
            // This is a reference comparison, not a comparison of list contents.
            if (this.Scale != Scale_DefaultValue)
            {
                this.h.Add("scale", this.Scale);
            }
            if (this.Within != Within_DefaultValue)
            {
                this.h.Add("within", this.Within);
            }
            // Custom fields cannot replace "mapTo", "max", "min", "scale" or "within" once those
            // are set.
            if (CustomFields.Count > 0)
            {
                foreach (object key in CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }
            return h;
        }

        /// <summary>
        /// Returns "" until ToHashtable has cached at least one entry.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
            }
            return "";
        }

        /// <summary>
        /// Filling the table here fixes the output that the parent mapping embeds under "pitch".
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
