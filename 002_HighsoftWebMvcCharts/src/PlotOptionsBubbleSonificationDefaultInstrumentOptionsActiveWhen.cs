namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// A preset for instrument activation.
    /// </summary>
    public class PlotOptionsBubbleSonificationDefaultInstrumentOptionsActiveWhen : BaseObject
    {
        /// <summary>
        /// Cache of the emitted options. After it is first filled, later property changes are
        /// ignored.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        public PlotOptionsBubbleSonificationDefaultInstrumentOptionsActiveWhen()
        {
            // All four thresholds default to null, so any number set, including 0, is emitted.
            // Setting one back to null removes it from the output unless the table is already
            // cached.
            double? Double = default(double?);
            CrossingDown_DefaultValue = Double;
            this.CrossingDown = Double;

            Double = default(double?);
            CrossingUp_DefaultValue = Double;
            this.CrossingUp = Double;

            Double = default(double?);
            Max_DefaultValue = Double;
            this.Max = Double;

            Double = default(double?);
            Min_DefaultValue = Double;
            this.Min = Double;

            // Prop defaults to an empty string, so only a non-empty value or null is emitted.
            Prop_DefaultValue = this.Prop = @"";
            this.CustomFields = new System.Collections.Hashtable();
        }
        /// <summary>
        /// Can activate the instrument when the value is below this number.
        /// </summary>

        public double? CrossingDown { get; set; }
        private double? CrossingDown_DefaultValue { get; set; }

        /// <summary>
        /// Can activate the instrument when the value is above this number.
        /// </summary>

        public double? CrossingUp { get; set; }
        private double? CrossingUp_DefaultValue { get; set; }

        /// <summary>
        /// Can activate the instrument when the value is equal to or below
        /// this value.
        /// </summary>

        public double? Max { get; set; }
        private double? Max_DefaultValue { get; set; }

        /// <summary>
        /// Can activate the instrument when the value is equal to or above
        /// this value.
        /// </summary>

        public double? Min { get; set; }
        private double? Min_DefaultValue { get; set; }

        /// <summary>
        /// A data property that can trigger the instrument. A data property
        /// is the name of a numeric property in Highcharts' internal point
        /// object. Any of the following can be used.
        /// * `x`
        /// * `y`
        /// * `c`
        /// * `z`
        /// * `low`
        /// * `high`
        /// * `custom`.`any_value`
        /// See the [data
        /// properties](/highcharts/point/pointDataProperties) doc page for
        /// more reference to available data properties. A name that is not
        /// in the above list will be assumed to be a data property in the
        /// `point.custom` hash.
        /// </summary>

        public string Prop { get; set; }
        private string Prop_DefaultValue { get; set; }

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

            // Nullable comparison: null != 0 is true, so a CrossingDown of 0 is written as
            // "crossingDown": 0.
            if (this.CrossingDown != CrossingDown_DefaultValue)
            {
                this.h.Add("crossingDown", this.CrossingDown);
            }

            if (this.CrossingUp != CrossingUp_DefaultValue)
            {
                this.h.Add("crossingUp", this.CrossingUp);
            }

            if (this.Max != Max_DefaultValue)
            {
                this.h.Add("max", this.Max);
            }

            if (this.Min != Min_DefaultValue)
            {
                this.h.Add("min", this.Min);
            }

            if (this.Prop != Prop_DefaultValue)
            {
                this.h.Add("prop", this.Prop);
            }

            if (this.CustomFields.Count > 0)
            {
                foreach (var key in this.CustomFields.Keys)
                {
                    // Custom fields only add keys that the properties left unset.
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

            // Returns an empty string, not "{}", when no activation options are set, and the
            // parent then omits "activeWhen".
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
