using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Define default sonification options for each instrument defined in <code>series.instruments</code>.
    /// </summary>	
    public class PieSeriesSonificationDefaultInstrumentOptionsActiveWhen : BaseObject
    { 
        /// <summary>
        /// Cache of the emitted settings. Once non-empty, it is returned unchanged on later calls.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Value to determine when the instrument should be active.
        /// </summary>
        public double? CrossingDown { get; set; }

        /// <summary>
        /// Every threshold defaults to null, so any numeric value, including 0, counts as set and
        /// is written.
        /// </summary>
        private double? CrossingDown_DefaultValue { get; set; } = null;

        /// <summary>
        /// Value to determine when the instrument should be active.
        /// </summary>
        public double? CrossingUp { get; set; }

        private double? CrossingUp_DefaultValue { get; set; } = null;

        /// <summary>
        /// Value to determine when the instrument should be active.
        /// </summary>
        public double? Max { get; set; }

        private double? Max_DefaultValue { get; set; } = null;

        /// <summary>
        /// Value to determine when the instrument should be active.
        /// </summary>
        public double? Min { get; set; }

        private double? Min_DefaultValue { get; set; } = null;

        /// <summary>
        /// The point property to check equals the value of this option.
        /// </summary>
        public string Prop { get; set; }

        /// <summary>
        /// The default is an empty string. Assigning null differs from it and is written as a null
        /// prop.
        /// </summary>
        private string Prop_DefaultValue { get; set; } = "";

        /// <summary>
        /// Starts with every threshold unset, so a fresh instance is not dirty.
        /// </summary>
        public PieSeriesSonificationDefaultInstrumentOptionsActiveWhen()
        {
            this.CrossingDown = this.CrossingDown_DefaultValue;
            this.CrossingUp = this.CrossingUp_DefaultValue;
            this.Max = this.Max_DefaultValue;
            this.Min = this.Min_DefaultValue;
            this.Prop = this.Prop_DefaultValue;			
            this.CustomFields = new Hashtable();
        }
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Writes only the thresholds and prop that differ from their defaults, then any custom
        /// fields whose keys are not already present.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }
            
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
			
            // A custom key equal to a written setting, such as "min", is ignored rather than
            // replacing it.
            if (this.CustomFields.Count > 0) {
                // Loop through custom fields and add them to the hashtable.
                foreach (var key in this.CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(key)) {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }

            return this.h;
        }

        /// <summary>
        /// Depends on ToHashtable having run; otherwise it returns an empty string.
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
        /// Also fills the cache, so the parent's following ToHashtable call reuses the same
        /// entries.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
