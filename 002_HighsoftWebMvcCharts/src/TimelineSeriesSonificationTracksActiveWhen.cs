using Newtonsoft.Json;
using System;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Defines a condition for when the track should be active.
    /// </summary>
    public class TimelineSeriesSonificationTracksActiveWhen : BaseObject
    {
        /// <summary>
        /// Internal hash table.
        /// </summary>
        private Hashtable h = new Hashtable();
        
        /// <summary>
        /// All thresholds default to null and Prop to the empty string, so a new instance emits no
        /// condition.
        /// </summary>
        public TimelineSeriesSonificationTracksActiveWhen()
        {
            double? t_crossingDown = null;
            this.CrossingDown_DefaultValue = t_crossingDown;
            this.CrossingDown = t_crossingDown;
            double? t_crossingUp = null;
            this.CrossingUp_DefaultValue = t_crossingUp;
            this.CrossingUp = t_crossingUp;
            double? t_max = null;
            this.Max_DefaultValue = t_max;
            this.Max = t_max;
            double? t_min = null;
            this.Min_DefaultValue = t_min;
            this.Min = t_min;
            this.Prop = this.Prop_DefaultValue = "";
            this.CustomFields = new Hashtable();
        }

        /// <summary>
        /// The track is active when the value of `prop` crosses below this value.
        /// </summary>
        public double? CrossingDown
        {
            get;
            set;
        }

        /// <summary>
        /// Default value.
        /// </summary>
        private double? CrossingDown_DefaultValue
        {
            get;
            set;
        }

        /// <summary>
        /// The track is active when the value of `prop` crosses above this value.
        /// </summary>
        public double? CrossingUp
        {
            get;
            set;
        }

        /// <summary>
        /// Default value.
        /// </summary>
        private double? CrossingUp_DefaultValue
        {
            get;
            set;
        }

        /// <summary>
        /// Only play track if point value is below this value.
        /// </summary>
        public double? Max
        {
            get;
            set;
        }

        /// <summary>
        /// Default value.
        /// </summary>
        private double? Max_DefaultValue
        {
            get;
            set;
        }

        /// <summary>
        /// Only play track if point value is above this value.
        /// </summary>
        public double? Min
        {
            get;
            set;
        }

        /// <summary>
        /// Default value.
        /// </summary>
        private double? Min_DefaultValue
        {
            get;
            set;
        }

        /// <summary>
        /// Only play track if point has defined property.
        /// </summary>
        public string Prop
        {
            get;
            set;
        }

        /// <summary>
        /// Default value.
        /// </summary>
        private string Prop_DefaultValue
        {
            get;
            set;
        }

        /// <summary>
        /// A hash-aray of key/value pairs for custom fields.
        /// </summary>
        public Hashtable CustomFields
        {
            get;
            set;
        }

        /// <summary>
        /// <para>Converts the set values to a <see cref="Hashtable"/>.</para>
        /// </summary>
        /// <returns>Returns a <see cref="Hashtable"/> with all non-default values set.</returns>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // The first non-empty table is cached. Setting thresholds afterwards has no effect on
            // the output.
            if (this.h.Count > 0)
            {
                return this.h;
            }

            // Nullable comparison means any number, including 0, differs from the null default and
            // is emitted.
            if (this.CrossingDown != this.CrossingDown_DefaultValue)
            {            
                this.h.Add("crossingDown", this.CrossingDown);
            }

            if (this.CrossingUp != this.CrossingUp_DefaultValue)
            {            
                this.h.Add("crossingUp", this.CrossingUp);
            }

            // Max and Min are emitted independently. The code does not check that Min is less than
            // Max.
            if (this.Max != this.Max_DefaultValue)
            {            
                this.h.Add("max", this.Max);
            }

            if (this.Min != this.Min_DefaultValue)
            {            
                this.h.Add("min", this.Min);
            }

            // Only a property name other than the empty string is written. Null also counts as a
            // change.
            if (this.Prop != this.Prop_DefaultValue)
            {            
                this.h.Add("prop", this.Prop);
            }

            // A custom key that matches an emitted threshold key is skipped, so the typed value is
            // kept.
            if (this.CustomFields.Count > 0)
            {
                foreach (object key in this.CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }

            return this.h;
        }

        /// <summary>
        /// <para>Converts the set values to JSON.</para>
        /// </summary>
        /// <returns>Returns a <see cref="string"/> with set values as JSON.</returns>
        internal override String ToJSON(Highcharts highcharts)
        {
            // This returns an empty string until ToHashtable has filled the cache.
            if (this.h.Count > 0)
            {               
                return JsonConvert.SerializeObject(this.h);
            }
            return "";
        }

        /// <summary>
        /// Internal method to query if a member is set.
        /// </summary>
        /// <returns>true if a member is set; otherwise false.</returns>
        internal override bool IsDirty(Highcharts highcharts)
        {
            // The parent track calls this before nesting the table under "activeWhen".
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
