using Newtonsoft.Json;
using System;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Determines when the instrument track should be active, either by a value range or by crossing a value of a point property.
    /// </summary>
    public class PlotOptionsBubbleSonificationTracksActiveWhen : BaseObject
    {
        /// <summary>
        /// Cache of the keys to send. It is frozen once non-empty.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Constructor for the active when object.
        /// </summary>
        public PlotOptionsBubbleSonificationTracksActiveWhen()
        {
            // All numeric bounds default to null, so any number set, including 0, is sent.
            CrossingDown = CrossingDown_DefaultValue = null;
            CrossingUp = CrossingUp_DefaultValue = null;
            Max = Max_DefaultValue = null;
            Min = Min_DefaultValue = null;
            // An empty Prop counts as unset. Crossing values depend on Prop being set, but nothing
            // here enforces that.
            Prop = Prop_DefaultValue = "";
            this.CustomFields = new Hashtable();
        }

        /// <summary>
        /// The value to trigger this instrument when crossing, starting from below the value. Requires the `prop`-setting to be defined.
        /// </summary>
        public Double? CrossingDown { get; set; }
        private Double? CrossingDown_DefaultValue { get; set; }

        /// <summary>
        /// The value to trigger this instrument when crossing, starting from above the value. Requires the `prop`-setting to be defined.
        /// </summary>
        public Double? CrossingUp { get; set; }
        private Double? CrossingUp_DefaultValue { get; set; }

        /// <summary>
        /// The maximum value this track should react to.
        /// </summary>
        public Double? Max { get; set; }
        private Double? Max_DefaultValue { get; set; }

        /// <summary>
        /// The minimum value this track should react to.
        /// </summary>
        public Double? Min { get; set; }
        private Double? Min_DefaultValue { get; set; }

        /// <summary>
        /// The point property to trigger by.
        /// </summary>
        public String Prop { get; set; }
        private String Prop_DefaultValue { get; set; }

        /// <summary>
        /// Allows you to set custom key/value pairs.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Each bound is sent on its own. Min and Max are not checked against each other, and the
        /// crossing values are not checked against Prop.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }
            // Comparing nullable doubles means resetting a value to null removes it from the
            // output.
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
            if (Prop != Prop_DefaultValue)
            {
                this.h.Add("prop", Prop);
            }

            // Custom fields are added last and cannot replace a named key.
            if (this.CustomFields.Count > 0)
            {
                foreach (var key in this.CustomFields.Keys)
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
        /// Returns "" until ToHashtable has cached entries.
        /// </summary>
        internal override String ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }
            return "";
        }

        /// <summary>
        /// Has the side effect of building and caching the table, which decides whether the parent
        /// sends "activeWhen".
        /// </summary>
        internal override Boolean IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
