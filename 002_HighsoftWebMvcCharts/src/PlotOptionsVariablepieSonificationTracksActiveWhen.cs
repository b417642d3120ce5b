/*
 * Holds activation bounds for a track (crossing-down, crossing-up, max, min, property name) plus
 * custom fields, and produces a Hashtable with only the values that differ from the constructor
 * defaults. The parent calls IsDirty, then ToHashtable, and places the result under its own key.
 * The table h is cached after the first non-empty build.
 */
using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsVariablepieSonificationTracksActiveWhen : BaseObject
    {
        #region constructors
        public PlotOptionsVariablepieSonificationTracksActiveWhen()
        {
            // All four numeric baselines are null, so any assigned number, even 0, is emitted, for
            // example Min = 0 gives min = 0.
            CrossingDown_DefaultValue = CrossingDown = null;
            CrossingUp_DefaultValue = CrossingUp = null;
            Max_DefaultValue = Max = null;
            Min_DefaultValue = Min = null;
            // The Prop baseline differs from null, so assigning Prop = null also writes a null
            // "prop" entry.
            Prop = Prop_DefaultValue = "";
            CustomFields = new Hashtable();
        }
        #endregion constructors

        #region properties
        public double? CrossingDown { get; set; }
        private double? CrossingDown_DefaultValue { get; set; }

        public double? CrossingUp { get; set; }
        private double? CrossingUp_DefaultValue { get; set; }

        public double? Max { get; set; }
        private double? Max_DefaultValue { get; set; }

        public double? Min { get; set; }
        private double? Min_DefaultValue { get; set; }

        public string Prop { get; set; }
        private string Prop_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }
        #endregion properties

        #region internals
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // A non-empty cache short-circuits the build, so bounds changed after the first
            // non-empty result are not reflected.
            if (this.h.Count > 0)
            {
                return this.h;
            }

            // Comparing nullable doubles with != is false only when both are null or both hold the
            // same number.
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

            // Typed bounds take priority over same-named custom keys. CustomFields must not be
            // null.
            if (CustomFields.Count > 0)
            {
                foreach (object key in CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, CustomFields[key]);
                    }
                }
            }
            return this.h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // Only what ToHashtable has already cached is serialized.
            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            // False exactly when every bound is unset, Prop is unchanged and there are no custom
            // fields; the call also fills h.
            return this.ToHashtable(highcharts).Count > 0;
        }
        #endregion internals

        #region privates
        /// <summary><para>Internal Hashtable that stores all information for this class type.</para></summary>
        private Hashtable h = new Hashtable();
        #endregion privates
    }
}
