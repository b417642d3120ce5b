namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using System.Linq;
    using Newtonsoft.Json;

    /// <summary>
    /// The condition in which this instrument has an active role in playing.
    /// </summary>
    public class ColumnpyramidSeriesSonificationDefaultInstrumentOptionsActiveWhen : BaseObject
    {
        /// <summary>
        /// Holder for objects serialized to JSON.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Initializes a new instance of the
        /// ColumnpyramidSeriesSonificationDefaultInstrumentOptionsActiveWhen
        /// class.
        /// </summary>
        public ColumnpyramidSeriesSonificationDefaultInstrumentOptionsActiveWhen()
        {
            // Every threshold starts as null, so only thresholds the caller assigns are sent, and
            // setting one back to null suppresses it again.
            this.CrossingDown = this.CrossingDown_DefaultValue = null;
            this.CrossingUp = this.CrossingUp_DefaultValue = null;
            this.Max = this.Max_DefaultValue = null;
            this.Min = this.Min_DefaultValue = null;
            // The empty-string default means Prop is sent only when it is non-empty. A null Prop
            // differs from the default and is sent as null.
            this.Prop = this.Prop_DefaultValue = string.Empty;
            this.CustomFields = new Hashtable();
        }

        /// <summary>
        /// Activate the minimum point if it crosses this threshold from above,
        /// points below the threshold are considered inactive.
        /// </summary>
        public double? CrossingDown { get; set; }

        /// <summary>
        /// Default value for CrossingDown.
        /// </summary>
        private double? CrossingDown_DefaultValue { get; set; }

        /// <summary>
        /// Activate the maximum point if it crosses this threshold from below,
        /// points above the threshold are considered inactive.
        /// </summary>
        public double? CrossingUp { get; set; }

        /// <summary>
        /// Default value for CrossingUp.
        /// </summary>
        private double? CrossingUp_DefaultValue { get; set; }

        /// <summary>
        /// Activate the maximum point if its value is below this maximum
        /// threshold.
        /// </summary>
        public double? Max { get; set; }

        /// <summary>
        /// Default value for Max.
        /// </summary>
        private double? Max_DefaultValue { get; set; }

        /// <summary>
        /// Activate the minimum point if its value is above this minimum
        /// threshold.
        /// </summary>
        public double? Min { get; set; }

        /// <summary>
        /// Default value for Min.
        /// </summary>
        private double? Min_DefaultValue { get; set; }

        /// <summary>
        /// Which data value to consider for the predicates.
        /// </summary>
        public string Prop { get; set; }

        /// <summary>
        /// Default value for Prop.
        /// </summary>
        private string Prop_DefaultValue { get; set; }

        /// <summary>
        /// For internal Highcharts usage and custom fields.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Converts the Class to a Hashtable which can be parsed to JSON
        /// </summary>
        /// <param name="highcharts">the highcharts instance</param>
        /// <returns>the converted Hashtable</returns>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // After the first call this returns the cached entries, so threshold changes made
            // afterwards are ignored.
            if (this.h.Count > 0)
            {
                return this.h;
            }

            // Nullable double comparison: 0 differs from null and is emitted, so a zero threshold
            // is sent explicitly.
            if (this.CrossingDown != this.CrossingDown_DefaultValue)
            {
                this.h.Add("crossingDown", this.CrossingDown);
            }

            if (this.CrossingUp != this.CrossingUp_DefaultValue)
            {
                this.h.Add("crossingUp", this.CrossingUp);
            }

            if (this.Max != this.Max_DefaultValue)
            {
                this.h.Add("max", this.Max);
            }

            if (this.Min != this.Min_DefaultValue)
            {
                this.h.Add("min", this.Min);
            }

            if (this.Prop != this.Prop_DefaultValue)
            {
                this.h.Add("prop", this.Prop);
            }

            // Custom keys never replace thresholds that have already been added. For example, a
            // custom "max" is dropped when Max is set.
            if (this.CustomFields.Count > 0)
            {
                foreach (var key in this.CustomFields.Keys.Cast<object>().Where(key => !this.h.ContainsKey(key)))
                {
                    this.h.Add(key, this.CustomFields[key]);
                }
            }

            return this.h;
        }

        /// <summary>
        /// Converts the class to JSON
        /// </summary>
        /// <param name="highcharts">the highcharts instance</param>
        /// <returns>JSON representation as String</returns>
        internal override string ToJSON(Highcharts highcharts)
        {
            // This returns an empty string until ToHashtable has cached at least one entry.
            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }

            return string.Empty;
        }

        /// <summary>
        /// Checks if this instance needs to be serialized.
        /// </summary>
        /// <param name="highcharts">the highcharts instance</param>
        /// <returns>Whether or not this instance needs to be serialized</returns>
        internal override bool IsDirty(Highcharts highcharts)
        {
            // A non-empty hashtable means dirty. The call fills the cache the parent then reuses.
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
