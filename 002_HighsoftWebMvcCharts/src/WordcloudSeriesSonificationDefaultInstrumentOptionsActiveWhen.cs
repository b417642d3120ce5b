namespace Highsoft.Web.Mvc.Charts
{
    using Newtonsoft.Json;
    using System;
    using System.Collections;
    
    public class WordcloudSeriesSonificationDefaultInstrumentOptionsActiveWhen : BaseObject
    {
        private Hashtable h = new Hashtable();
        /// <summary>
        /// Gets and sets the CrossingDown property.
        /// </summary>
        public Nullable<double> CrossingDown { get; set; }
        private Nullable<double> CrossingDown_DefaultValue { get; set; }
        /// <summary>
        /// Gets and sets the CrossingUp property.
        /// </summary>
        public Nullable<double> CrossingUp { get; set; }
        private Nullable<double> CrossingUp_DefaultValue { get; set; }
        /// <summary>
        /// Gets and sets the Max property.
        /// </summary>
        public Nullable<double> Max { get; set; }
        private Nullable<double> Max_DefaultValue { get; set; }
        /// <summary>
        /// Gets and sets the Min property.
        /// </summary>
        public Nullable<double> Min { get; set; }
        private Nullable<double> Min_DefaultValue { get; set; }
        /// <summary>
        /// Gets and sets the Prop property.
        /// </summary>
        public String Prop { get; set; }
        private String Prop_DefaultValue { get; set; }
        /// <summary>
        /// Gets and sets the CustomFields property, which works as a container for any custom fields that are
        /// not legal C# identifiers (such as properties beginning with a digit or containing a minus sign).
        /// Values assigned to properties of this property will override any previous values.
        /// making this a smarter variable .
        /// </summary>
        public Hashtable CustomFields { get; set; }

        public WordcloudSeriesSonificationDefaultInstrumentOptionsActiveWhen()
        {
            this.CrossingDown = CrossingDown_DefaultValue = null;
            this.CrossingUp = CrossingUp_DefaultValue = null;
            this.Max = Max_DefaultValue = null;
            this.Min = Min_DefaultValue = null;
            this.Prop = Prop_DefaultValue = "";
            this.CustomFields = new Hashtable();
        }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Cached after the first build; later edits are ignored.
            if (this.h.Count > 0)
                return this.h;

            // All four numeric bounds default to null, so any value set, including 0, is emitted.
            if (CrossingDown != CrossingDown_DefaultValue)
                this.h.Add("crossingDown", CrossingDown);
            if (CrossingUp != CrossingUp_DefaultValue)
                this.h.Add("crossingUp", CrossingUp);
            if (Max != Max_DefaultValue)
                this.h.Add("max", Max);
            if (Min != Min_DefaultValue)
                this.h.Add("min", Min);
            // Default is the empty string; null differs and is emitted as null.
            if (Prop != Prop_DefaultValue)
                this.h.Add("prop", Prop);
            if (this.CustomFields.Count > 0)
            {
                foreach (object key in this.CustomFields.Keys)
                {
                    // Named keys win over custom fields.
                    if (!this.h.ContainsKey(key))
                        this.h.Add(key, this.CustomFields[key]);
                }
            }
            return this.h;

        }

        /// <summary>
        /// Empty string until ToHashtable has run.
        /// </summary>
        internal override String ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
                return JsonConvert.SerializeObject(this.h);
            else
                return "";
        }

        /// <summary>
        /// Also builds the cached table.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
