/*
 * Holds the optional limits of a context track's active range and turns them into a Hashtable with
 * only the values that differ from their defaults, which Newtonsoft.Json then serializes.
 * ToHashtable builds and caches that table, and IsDirty and ToJSON read it, so ToHashtable or
 * IsDirty must run before ToJSON returns anything but an empty string.
 */
using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Set when this track should be active, can be defined by min and max values.
    /// </summary>
    public class PlotOptionsAreaSonificationContextTracksActiveWhen :Highsoft.Web.Mvc.Charts.BaseObject
    {
        public PlotOptionsAreaSonificationContextTracksActiveWhen()
        {
            CrossingDown = CrossingDown_DefaultValue = null;
            CrossingUp = CrossingUp_DefaultValue = null;
            Max = Max_DefaultValue = null;
            Min = Min_DefaultValue = null;
            Prop = Prop_DefaultValue = "";
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// Cache shared by all three methods. Once it holds any entry it is returned as is, so
        /// later property changes do not show up in it.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// All four numeric limits default to null, so any value, even 0, counts as set: Max = 0
        /// gives "max": 0.
        /// </summary>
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
        /// <summary>
        /// A collection of key value pairs not currently available in the Highcharts API wrapper.
        /// </summary>
        public Hashtable CustomFields { get; set; }
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
                return this.h;
            if (CrossingDown != CrossingDown_DefaultValue)
                this.h.Add("crossingDown",CrossingDown);
            if (CrossingUp != CrossingUp_DefaultValue)
                this.h.Add("crossingUp",CrossingUp);
            if (Max != Max_DefaultValue)
                this.h.Add("max",Max);
            if (Min != Min_DefaultValue)
                this.h.Add("min",Min);
            // Prop defaults to the empty string, so an empty Prop is never written, while a null
            // Prop differs from it and is written as a null entry.
            if (Prop != Prop_DefaultValue)
                this.h.Add("prop",Prop);
            // Custom keys are copied only when no typed property has already claimed the same key,
            // so typed values win.
            if (CustomFields.Count > 0)
                foreach(var key in CustomFields.Keys)
                    if (!this.h.ContainsKey(key))
                        this.h.Add(key, CustomFields[key]);
      
            return this.h;
        }
        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
                return JsonConvert.SerializeObject(this.h);
            return "";
        }
        /// <summary>
        /// Fills the cache as a side effect. An instance with nothing set keeps an empty table and
        /// rebuilds it on every call.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
