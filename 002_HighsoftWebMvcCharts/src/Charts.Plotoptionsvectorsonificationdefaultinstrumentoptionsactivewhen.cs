namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Conditions on point data that decide when the instrument plays; only the conditions that are
    /// set are written.
    /// </summary>
    public class PlotOptionsVectorSonificationDefaultInstrumentOptionsActiveWhen : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public PlotOptionsVectorSonificationDefaultInstrumentOptionsActiveWhen()
        {
            // All thresholds default to null, so any number, 0 included, counts as set and is
            // written.
            this.CrossingDown = this.CrossingDown_DefaultValue = (double?)null;
            this.CrossingUp = this.CrossingUp_DefaultValue = (double?)null;
            this.Max = this.Max_DefaultValue = (double?)null;
            this.Min = this.Min_DefaultValue = (double?)null;
            // Prop defaults to an empty string; a non-empty name or a null reference is written.
            this.Prop = this.Prop_DefaultValue = "";
            this.CustomFields = new System.Collections.Hashtable();;
        }

        /// <summary>
        ///     <para>
        ///         Play when this value crosses the defined threshold going down. The
        ///         property defines what to look for.
        ///     </para>
        /// </summary>
        public System.Nullable<double> CrossingDown { get; set; }

        private System.Nullable<double> CrossingDown_DefaultValue { get; set; }

        /// <summary>
        ///     <para>
        ///         Play when this value crosses the defined threshold going up. The
        ///         property defines what to look for.
        ///     </para>
        /// </summary>
        public System.Nullable<double> CrossingUp { get; set; }

        private System.Nullable<double> CrossingUp_DefaultValue { get; set; }

        /// <summary>
        ///     <para>
        ///         Play when this value is equal to or less than the defined max value.
        ///     </para>
        /// </summary>
        public System.Nullable<double> Max { get; set; }

        private System.Nullable<double> Max_DefaultValue { get; set; }

        /// <summary>
        ///     <para>
        ///         Play when this value is equal to or bigger than the defined min value.
        ///     </para>
        /// </summary>
        public System.Nullable<double> Min { get; set; }

        private System.Nullable<double> Min_DefaultValue { get; set; }

        /// <summary>
        ///     <para>
        ///         The property name in the data points that should be tested for the
        ///         preconditions.
        ///     </para>
        /// </summary>
        public string Prop { get; set; }

        private string Prop_DefaultValue { get; set; }

        /// <summary>
        ///     <para>
        ///         Hide this option object from the API.
        ///     </para>
        /// </summary>
        public System.Collections.Hashtable CustomFields { get; set; }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // After the first non-empty build the cached table is returned, so later changes are
            // ignored.
            if (this.h.Count > 0)
            {
                return this.h;
            }
            // Comparison with a null default is true for every value that has one; 0 is written as
            // "crossingDown": 0.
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
            if (this.CustomFields.Count > 0)
            {
                foreach(object key in this.CustomFields.Keys)
                {
                    // Custom entries cannot replace a key already written from a property.
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }
            return this.h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // Returns an empty string until ToHashtable has filled the table.
            if (this.h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
            }
            return "";
        }
        
        internal override bool IsDirty(Highcharts highcharts)
        {
            // Dirty when any condition is set or a custom entry exists.
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
