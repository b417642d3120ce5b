namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;

    /// <summary>
    /// Numeric condition to determine when the track should play. Should define `prop` to determine property values.
    /// </summary>
    public class ParetoSeriesSonificationTracksActiveWhen : BaseObject
    {
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Gets or sets the CrossingDown.
        /// </summary>
        /// <value>The CrossingDown.</value>
        public double? CrossingDown
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets the default value for CrossingDown.
        /// </summary>
        /// <value>The default CrossingDown.</value>
        private double? CrossingDown_DefaultValue
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets the CrossingUp.
        /// </summary>
        /// <value>The CrossingUp.</value>
        public double? CrossingUp
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets the default value for CrossingUp.
        /// </summary>
        /// <value>The default CrossingUp.</value>
        private double? CrossingUp_DefaultValue
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets the Max.
        /// </summary>
        /// <value>The Max.</value>
        public double? Max
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets the default value for Max.
        /// </summary>
        /// <value>The default Max.</value>
        private double? Max_DefaultValue
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets the Min.
        /// </summary>
        /// <value>The Min.</value>
        public double? Min
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets the default value for Min.
        /// </summary>
        /// <value>The default Min.</value>
        private double? Min_DefaultValue
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets the Prop.
        /// </summary>
        /// <value>The Prop.</value>
        public string Prop
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets the default value for Prop.
        /// </summary>
        /// <value>The default Prop.</value>
        private string Prop_DefaultValue
        {
            get; set;
        }

        /// <summary>
        /// For adding custom fields that we don't officially support. Helpful for creating modules that wrap the Highstock JS library.
        /// </summary>
        public Hashtable CustomFields
        {
            get; set;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ParetoSeriesSonificationTracksActiveWhen" /> class.
        /// </summary>
        public ParetoSeriesSonificationTracksActiveWhen()
        {
            CrossingDown = CrossingDown_DefaultValue = null;
            CrossingUp = CrossingUp_DefaultValue = null;
            Max = Max_DefaultValue = null;
            Min = Min_DefaultValue = null;
            Prop = Prop_DefaultValue = "";
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// Emits only the bounds and property that were set. All numeric defaults are null, so any
        /// number, including 0, is emitted.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }
            // A nullable double compares by value, so only a non-null value is emitted.
            if (CrossingDown != CrossingDown_DefaultValue)
            {
                this.h.Add("crossingDown", CrossingDown);
            }

            if (CrossingUp != CrossingUp_DefaultValue)
            {
                this.h.Add("crossingUp", CrossingUp);
            }

            if (Max != Max_DefaultValue)
            {
                this.h.Add("max", Max);
            }

            if (Min != Min_DefaultValue)
            {
                this.h.Add("min", Min);
            }

            // An empty Prop is treated as unset and left out.
            if (Prop != Prop_DefaultValue)
            {
                this.h.Add("prop", Prop);
            }
            // Keys already written from typed properties take precedence over custom fields with
            // the same name.
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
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
        /// Returns an empty string until ToHashtable has filled the cached table.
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
