/*
 * Collects optional track-activation conditions (crossing thresholds, a min/max range and a data
 * property) and emits only the values that differ from their defaults, plus any custom fields, as
 * a hashtable for JSON output. ToHashtable builds the table once into the shared field h and
 * returns that same table on later calls. IsDirty builds it as a side effect, and ToJSON only
 * reads it, so ToJSON returns "" until ToHashtable or IsDirty has produced at least one entry.
 */
namespace Highsoft.Web.Mvc.Charts 
{
    using System;
    using System.Collections;
    using System.Linq;
    using System.Web;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;

    /// <summary>
    /// <para>Suppplementary conditions to how the track is active.</para>
    /// </summary>
    /// <seealso cref="http://api.highcharts.com/highcharts/plotOptions.series.sonification.contextTracks.activeWhen"/>
    public class PlotOptionsDependencywheelSonificationContextTracksActiveWhen: BaseObject
    {
        /// <summary>
        /// Shared cache for ToHashtable, ToJSON and IsDirty; once filled, it is never cleared.
        /// </summary>
        Hashtable h = new Hashtable();
        
        public PlotOptionsDependencywheelSonificationContextTracksActiveWhen ()
        {
            // Each current value starts equal to its default (null for the numbers, "" for Prop),
            // so a fresh object yields an empty table and IsDirty is false.
            Nullable<double> anyType;
            anyType = null;
            this.CrossingDown_DefaultValue = anyType;
            this.CrossingDown = anyType;
            anyType = null;
            this.CrossingUp_DefaultValue = anyType;
            this.CrossingUp = anyType;
            anyType = null;
            this.Max_DefaultValue = anyType;
            this.Max = anyType;
            anyType = null;
            this.Min_DefaultValue = anyType;
            this.Min = anyType;
            this.Prop = this.Prop_DefaultValue = "";
            this.CustomFields = new Hashtable();
        }
        /// <summary>
        /// <para>When this track should start playing</para>
        /// </summary>
        public Nullable<double> CrossingDown { get; set; }

        private Nullable<double> CrossingDown_DefaultValue { get; set; }

        /// <summary>
        /// <para>When this track should stop playing</para>
        /// </summary>
        public Nullable<double> CrossingUp { get; set; }

        private Nullable<double> CrossingUp_DefaultValue { get; set; }

        /// <summary>
        /// <para>When this track should stop playing</para>
        /// </summary>
        public Nullable<double> Max { get; set; }

        private Nullable<double> Max_DefaultValue { get; set; }

        /// <summary>
        /// <para>When this track should start playing</para>
        /// </summary>
        public Nullable<double> Min { get; set; }

        private Nullable<double> Min_DefaultValue { get; set; }

        /// <summary>
        /// <para>The base data property the sonification relates to.</para>
        /// </summary>
        public string Prop { get; set; }

        private string Prop_DefaultValue { get; set; }

        /// <summary>
        /// Generic setter and getter for any field not found on this particular class. Arbitrary data.
        /// </summary>
        /// <value>Arbitrary data</value>
        public Hashtable CustomFields { get; set; }


        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Only a non-empty table is reused, so changes made after the first non-empty build
            // are ignored, while an empty result is rebuilt on every call.
            if (h.Count > 0)
            {
                return h;
            }
            
            // Lifted != treats null and 0 as different, so CrossingDown = 0 emits "crossingDown":
            // 0, and setting it back to null omits the key.
            if (this.CrossingDown != this.CrossingDown_DefaultValue) {
                h.Add("crossingDown", this.CrossingDown);
            }

            if (this.CrossingUp != this.CrossingUp_DefaultValue) {
                h.Add("crossingUp", this.CrossingUp);
            }

            if (this.Max != this.Max_DefaultValue) {
                h.Add("max", this.Max);
            }

            if (this.Min != this.Min_DefaultValue) {
                h.Add("min", this.Min);
            }

            // A null Prop differs from the "" default, so it is written as "prop": null.
            if (this.Prop != this.Prop_DefaultValue) {
                h.Add("prop", this.Prop);
            }
            // Custom fields only fill keys not already set: with Min = 2 and CustomFields["min"] =
            // 5, the output keeps "min": 2.
            if (this.CustomFields.Count > 0)
            {
                foreach (var key in this.CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, this.CustomFields[key]);
                    }
                }
            }
            return h;
        }
    
        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }

            return "";

        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
