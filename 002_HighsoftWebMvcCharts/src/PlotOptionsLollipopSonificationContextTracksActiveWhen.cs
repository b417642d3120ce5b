/*
 * Holds the optional numeric bounds, crossing thresholds and a property name for a track's
 * activeWhen setting, and builds a Hashtable containing only the values that differ from the
 * constructor defaults. The parent track calls IsDirty and then ToHashtable; both go through the
 * same cached table h, so the second call returns the table the first one built.
 */
using System.Collections;
using Highsoft.Web.Mvc.Charts;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;


namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsLollipopSonificationContextTracksActiveWhen : BaseObject
    {
        Hashtable h = new Hashtable();

        /// <summary>
        /// Every numeric default is null and Prop defaults to an empty string, so any number,
        /// including 0, and any non-empty Prop is written.
        /// </summary>
        public PlotOptionsLollipopSonificationContextTracksActiveWhen()
        {
            this.CrossingDown = CrossingDown_DefaultValue = (double?)null;
            this.CrossingUp = CrossingUp_DefaultValue = (double?)null;
            this.Max = Max_DefaultValue = (double?)null;
            this.Min = Min_DefaultValue = (double?)null;
            this.Prop = Prop_DefaultValue = "";
            this.CustomFields = new Hashtable();
        }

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

        /// <summary>
        /// A non-empty cache is returned unchanged; an empty one is rebuilt on every call.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            if (this.CrossingDown != this.CrossingDown_DefaultValue)
            {
                h.Add("crossingDown", this.CrossingDown);
            }
            if (this.CrossingUp != this.CrossingUp_DefaultValue)
            {
                h.Add("crossingUp", this.CrossingUp);
            }
            if (this.Max != this.Max_DefaultValue)
            {
                h.Add("max", this.Max);
            }
            if (this.Min != this.Min_DefaultValue)
            {
                h.Add("min", this.Min);
            }
            if (this.Prop != Prop_DefaultValue)
            {
                h.Add("prop", this.Prop);
            }

            // Custom keys never overwrite typed entries; for example, a custom max is skipped when
            // Max is set.
            if (this.CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                        h.Add(key, CustomFields[key]);
                }
            }

            return h;
        }

        /// <summary>
        /// Returns an empty string unless ToHashtable or IsDirty has already filled the cache.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
