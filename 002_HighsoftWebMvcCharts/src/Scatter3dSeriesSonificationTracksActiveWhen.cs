using System.Collections;
using Newtonsoft.Json;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Set a condition that must be true for this track's instrument to be active.
    /// </summary>
    public class Scatter3dSeriesSonificationTracksActiveWhen : Highsoft.Web.Mvc.Charts.BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        public Scatter3dSeriesSonificationTracksActiveWhen()
        {
            // All numeric conditions default to null, so any number set here is sent. Setting one
            // back to null omits it again, as long as the table has not been built yet.
            this.CrossingDown = this.CrossingDown_DefaultValue = null;
            this.CrossingUp = this.CrossingUp_DefaultValue = null;
            this.Max = this.Max_DefaultValue = null;
            this.Min = this.Min_DefaultValue = null;
            // The default is an empty string, so setting null differs from it and sends "prop":
            // null.
            this.Prop = this.Prop_DefaultValue = "";
            this.CustomFields = new System.Collections.Hashtable();
        }

        /// <summary>
        /// Condition for a track to play when a value crosses over from above.
        /// </summary>
        /// <value>The crossing down.</value>
        public double? CrossingDown { get; set; }

        private double? CrossingDown_DefaultValue { get; set; }

        /// <summary>
        /// Condition for a track to play when a value crosses over from below.
        /// </summary>
        /// <value>The crossing up.</value>
        public double? CrossingUp { get; set; }

        private double? CrossingUp_DefaultValue { get; set; }

        /// <value>The max.</value>
        public double? Max { get; set; }

        private double? Max_DefaultValue { get; set; }

        /// <summary>
        /// Condition for a track to play when a value is at or above a minimum value.
        /// </summary>
        /// <value>The min.</value>
        public double? Min { get; set; }

        private double? Min_DefaultValue { get; set; }

        /// <value>The name of the property.</value>
        public string Prop { get; set; }

        private string Prop_DefaultValue { get; set; }

        /// <summary>
        /// Sets the property in the options object.
        /// </summary>
        /// <value>The property.</value>
        public System.Collections.Hashtable CustomFields { get; set; }

        #region Function for populating the options hashtable.
        /// <summary>
        /// The table is cached once it is non-empty; conditions changed after that are not sent.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highsoft.Web.Mvc.Charts.Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            // Nullable comparison: 0 is different from the null default and is sent as 0.
            if (this.CrossingDown != CrossingDown_DefaultValue)
                h.Add("crossingDown", this.CrossingDown);
            if (this.CrossingUp != CrossingUp_DefaultValue)
                h.Add("crossingUp", this.CrossingUp);
            // Max and Min are sent independently, and the code does not check that Min is at most
            // Max.
            if (this.Max != Max_DefaultValue)
                h.Add("max", this.Max);
            if (this.Min != Min_DefaultValue)
                h.Add("min", this.Min);
            if (this.Prop != Prop_DefaultValue)
                h.Add("prop", this.Prop);

            // Custom keys are skipped when a typed condition has already taken that name.
            if (this.CustomFields.Count > 0)
            {
                foreach (object key in this.CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, this.CustomFields[key]);
                    }
                }
            }


            return h;
        }

        /// <summary>
        /// Gives an empty string until ToHashtable has produced entries.
        /// </summary>
        internal override string ToJSON(Highsoft.Web.Mvc.Charts.Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            return "";
        }

        internal override bool IsDirty(Highsoft.Web.Mvc.Charts.Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
        #endregion
    }
}
