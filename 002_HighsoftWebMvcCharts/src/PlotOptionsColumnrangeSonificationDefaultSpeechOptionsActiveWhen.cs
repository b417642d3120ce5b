namespace Highsoft.Web.Mvc.Charts
{
    using System;
    using System.Collections;
    using System.Dynamic;

    /// <summary>
    /// <p>Set the detection logic for when the speech option is
    /// active. This is typically a range in the data value, either
    /// within or outside the range.</p>
    /// </summary>
    public class PlotOptionsColumnrangeSonificationDefaultSpeechOptionsActiveWhen : BaseObject
    {
        /// <summary>
        /// Cache of the output table. Once it holds any entry, ToHashtable returns it unchanged, so
        /// later property edits are not reflected.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Each default is set to the same value as its property, so a fresh instance reports
        /// nothing changed and emits an empty table.
        /// </summary>
        public PlotOptionsColumnrangeSonificationDefaultSpeechOptionsActiveWhen()
        {
            this.CrossingDown = this.CrossingDown_DefaultValue = null;
            this.CrossingUp = this.CrossingUp_DefaultValue = null;
            this.Max = this.Max_DefaultValue = null;
            this.Min = this.Min_DefaultValue = null;
            // Prop defaults to the empty string, so only a non-empty value, or null, is emitted.
            this.Prop = this.Prop_DefaultValue = "";
            this.CustomFields = new Hashtable();
        }

        /// <summary>
        /// <p>Indicate the value to crossing when checking the
        /// <code>crossingUp</code> and <code>crossingDown</code> options.
        /// This is useful for eg. detecting whether the graph is dropping
        /// under or rising over a threshold.</p>
        /// </summary>
        public Nullable<double> CrossingDown { get; set; }
        private Nullable<double> CrossingDown_DefaultValue { get; set; }
        /// <summary>
        /// <p>Detects when the value in the data point is crossing above
        /// the set value.</p>
        /// </summary>
        public Nullable<double> CrossingUp { get; set; }
        private Nullable<double> CrossingUp_DefaultValue { get; set; }
        /// <summary>
        /// <p>Check if any value is below this threshold to activate this
        /// option.</p>
        /// </summary>
        public Nullable<double> Max { get; set; }
        private Nullable<double> Max_DefaultValue { get; set; }
        /// <summary>
        /// <p>Check if any value is above this threshold to activate this
        /// option.</p>
        /// </summary>
        public Nullable<double> Min { get; set; }
        private Nullable<double> Min_DefaultValue { get; set; }
        /// <summary>
        /// <p>The value property to check for the min and max settings.
        /// The defaults are y for cartesian series and z for polar
        /// series.|</p>
        /// </summary>
        public string Prop { get; set; }
        private string Prop_DefaultValue { get; set; }
        /// <summary></summary>
        public Hashtable CustomFields { get; set; }
        /// <summary>
        /// Builds the table of settings that differ from their defaults, then adds custom fields.
        /// The result is cached in h and reused on later calls.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // A non-empty cache is returned as is. An all-default instance is rebuilt on every
            // call because its table stays empty.
            if (this.h.Count > 0)
            {
                return h;
            }
            // Nullable comparison: setting a value to null keeps it at its default, so it is not
            // emitted.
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
            // Custom fields are added after the named options and never overwrite a key already
            // present. For example, a custom "max" is dropped if Max was set.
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
        /// Serializes only the cached table. If ToHashtable has not filled it yet, this returns ""
        /// rather than "{}".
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
        /// Dirty means at least one setting or custom field would be emitted. Calling this fills
        /// the cache as a side effect.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
