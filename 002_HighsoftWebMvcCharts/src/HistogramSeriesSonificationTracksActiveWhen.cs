using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Conditions for when a track is active. Every numeric default is null, so any number set is
    /// emitted.
    /// </summary>
    public class HistogramSeriesSonificationTracksActiveWhen : BaseObject
    {
        private Hashtable h = new Hashtable();
        public HistogramSeriesSonificationTracksActiveWhen()
        {
            // Because the default is null, CrossingDown = 0 differs from it and is sent.
            this.CrossingDown = this.CrossingDown_DefaultValue = default(double?);
            this.CrossingUp = this.CrossingUp_DefaultValue = default(double?);
            this.Max = this.Max_DefaultValue = default(double?);
            this.Min = this.Min_DefaultValue = default(double?);
            // The default Prop is the empty string, so null differs from it and is emitted as a
            // JSON null.
            this.Prop = this.Prop_DefaultValue = "";
            this.CustomFields = new Hashtable();
        }
        /// <summary>Only active when value up gets under this value.</summary>
        public double? CrossingDown { get; set; }
        private double? CrossingDown_DefaultValue { get; set; }
        /// <summary>Only active when value up gets over this value.</summary>
        public double? CrossingUp { get; set; }
        private double? CrossingUp_DefaultValue { get; set; }
        /// <summary>Only active when value is under this value.</summary>
        public double? Max { get; set; }
        private double? Max_DefaultValue { get; set; }
        /// <summary>Only active when value is over this value.</summary>
        public double? Min { get; set; }
        private double? Min_DefaultValue { get; set; }
        /// <summary>
        /// Only activate when a property is within min/max range. Can be &quot;x&quot;
        /// or &quot;y&quot;.
        /// </summary>
        public string Prop { get; set; }
        private string Prop_DefaultValue { get; set; }
        /// <summary>Can be used to add additional properties that are not defined in MVC wrapper</summary>
        public Hashtable CustomFields { get; set; }
        /// <summary>
        /// Returns a Hashtable that represents the current object.
        /// </summary>
        /// <param name="highcharts">Highcharts is required for PlotOption chart type specific serialization</param>
        /// <returns>A Hashtable that represents the current object.</returns>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Cached after the first non-empty build, so later changes are ignored.
            if (h.Count > 0)
                return h;
            // Nullable comparison is by value, so 0.0 is sent and null is not.
            if (CrossingDown != CrossingDown_DefaultValue)
                h.Add("crossingDown", CrossingDown);
            if (CrossingUp != CrossingUp_DefaultValue)
                h.Add("crossingUp", CrossingUp);
            if (Max != Max_DefaultValue)
                h.Add("max", Max);
            if (Min != Min_DefaultValue)
                h.Add("min", Min);
            // An empty Prop is left out, so the condition falls back to whatever the browser-side
            // default is.
            if (Prop != Prop_DefaultValue)
                h.Add("prop", Prop);
            // issue-1609: Re-apply all custom property definitions to default hashtable
            if (this.CustomFields.Count > 0)
                foreach (var key in this.CustomFields.Keys)
                    if (!this.h.ContainsKey(key))
                        this.h.Add(key, this.CustomFields[key]);
            return this.h;
        }
        internal override string ToJSON(Highcharts highcharts)
        {
            // Returns an empty string until ToHashtable has filled the table.
            if (this.h.Count > 0)
                return JsonConvert.SerializeObject(this.h);
            return "";
        }
        // Determines if this object has non default settings and should be included in the hashtable.
        internal override bool IsDirty(Highcharts highcharts)
        {
            // An empty table here means the parent track leaves out "activeWhen" entirely.
            return (this.ToHashtable(highcharts).Count > 0);
        }
    }
}
