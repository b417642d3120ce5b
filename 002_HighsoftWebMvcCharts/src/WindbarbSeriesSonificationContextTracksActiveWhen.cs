using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// A configuration object to define under what conditions the
    /// sonification track should be active.
    ///
    /// Requires the module `modules/sonification.js`.
    /// </summary>
    public class WindbarbSeriesSonificationContextTracksActiveWhen : BaseObject
    {
        /// <summary>
        /// Cache of collected options. It is filled on the first non-empty ToHashtable call and
        /// reused after that.
        /// </summary>
        Hashtable h = new Hashtable();

        /// <summary>
        /// Constructor.
        /// </summary>
        public WindbarbSeriesSonificationContextTracksActiveWhen ()
        {
            // The null defaults mean any number assigned to these, including 0, is emitted.
            this.CrossingDown = this.CrossingDown_DefaultValue = null;
            this.CrossingUp = this.CrossingUp_DefaultValue = null;
            this.Max = this.Max_DefaultValue = null;
            this.Min = this.Min_DefaultValue = null;
            // Prop is emitted for any value other than "", including a null reference.
            this.Prop = this.Prop_DefaultValue = "";
            this.CustomFields = new Hashtable();
        }
        /// <summary>
        /// Only activate the sonification track when the property crosses
        /// downwards over this value.
        /// </summary>
        public Nullable<double> CrossingDown { get; set; }
        /// <exclude />
        private Nullable<double> CrossingDown_DefaultValue { get; set; }
        /// <summary>
        /// Only activate the sonification track when the property crosses
        /// upwards over this value.
        /// </summary>
        public Nullable<double> CrossingUp { get; set; }
        /// <exclude />
        private Nullable<double> CrossingUp_DefaultValue { get; set; }
        /// <summary>
        /// Only play the `  track` when the property is below this value.
        /// </summary>
        public Nullable<double> Max { get; set; }
        /// <exclude />
        private Nullable<double> Max_DefaultValue { get; set; }
        /// <summary>
        /// Only play the `  track` when the property is above this value.
        /// </summary>
        public Nullable<double> Min { get; set; }
        /// <exclude />
        private Nullable<double> Min_DefaultValue { get; set; }
        /// <summary>
        /// What point property to test for if using min/max.
        /// </summary>
        public string Prop { get; set; }
        /// <exclude />
        private string Prop_DefaultValue { get; set; }

        /// <exclude />
        public Hashtable CustomFields { get; set; }

        /// <exclude />
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // A non-empty cache is returned without re-reading the properties.
            if (h.Count > 0)
            {
                return h;
            }

            if (CrossingDown != CrossingDown_DefaultValue)
            {
                h.Add("crossingDown", CrossingDown);
            }

            if (CrossingUp != CrossingUp_DefaultValue)
            {
                h.Add("crossingUp", CrossingUp);
            }

            if (Max != Max_DefaultValue)
            {
                h.Add("max", Max);
            }

            if (Min != Min_DefaultValue)
            {
                h.Add("min", Min);
            }

            if (Prop != Prop_DefaultValue)
            {
                h.Add("prop", Prop);
            }
            // Custom keys that repeat a named option are dropped, so the named value wins.
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

            return h;
        }

        /// <exclude />
        internal override string ToJSON(Highcharts highcharts)
        {
            // Returns "" unless ToHashtable has already stored entries.
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }

            return "";
        }

        /// <exclude />
        internal override bool IsDirty(Highcharts highcharts)
        {
            // The check calls ToHashtable, which populates the cache used by ToJSON.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
