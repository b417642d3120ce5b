using System.Collections;
using Newtonsoft.Json;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Options for mapping a track to chart-based conditions, like
    /// a series extreme and its underlying data.
    /// </summary>
    public class PlotOptionsVariwideSonificationTracksActiveWhen : BaseObject
    {
        /// <summary>
        /// Cache of the emitted options. After the first non-empty ToHashtable call it is returned
        /// as is, and later property changes are ignored.
        /// </summary>
        private Hashtable h = new Hashtable();
        /// <summary>
        /// Default constructor.
        /// </summary>
        public PlotOptionsVariwideSonificationTracksActiveWhen()
        {
            // The thresholds default to null, so a threshold is sent only once it is given a
            // value, including 0.
            this.CrossingDown = this.CrossingDown_DefaultValue = null;
            this.CrossingUp = this.CrossingUp_DefaultValue = null;
            this.Max = this.Max_DefaultValue = null;
            this.Min = this.Min_DefaultValue = null;
            // Prop defaults to the empty string, so setting it to a null reference counts as a
            // change and emits a null "prop".
            this.Prop = this.Prop_DefaultValue = "";

            this.CustomFields = new Hashtable();
        }
        /// <summary>
        /// This track is active **when the data is crossing a certain y value
        /// downwards**. This option sets the y value crossing which the track
        /// activates.
        /// </summary>
        public double? CrossingDown { get; set; }
        private double? CrossingDown_DefaultValue { get; set; }
        /// <summary>
        /// This track is active **when the data is crossing a certain y value
        /// upwards**. This option sets the y value crossing which the track
        /// activates.
        /// </summary>
        public double? CrossingUp { get; set; }
        private double? CrossingUp_DefaultValue { get; set; }
        /// <summary>
        /// Define the maximum threshold for when the track is active. For example,
        /// if the track maps y value to pitch and timing, max / min values could be
        /// set to limit what data are being sonified.
        ///
        /// This track is active **when there is a point with a higher value than
        /// this option** in the series.
        /// </summary>
        public double? Max { get; set; }
        private double? Max_DefaultValue { get; set; }
        /// <summary>
        /// Define the minimum threshold for when the track is active.
        ///
        /// This track is active **when there is a point with a lower value than
        /// this option** in the series.
        /// </summary>
        public double? Min { get; set; }
        private double? Min_DefaultValue { get; set; }
        /// <summary>
        /// Define a Series prop to depend on for enabling.
        /// </summary>
        public string Prop { get; set; }
        private string Prop_DefaultValue { get; set; }
        /// <summary>
        /// A hashtable object for adding custom settings.
        /// </summary>
        public Hashtable CustomFields { get; set; }
        /// <summary>
        /// Adds each threshold or prop that differs from its default, then adds custom fields under
        /// keys that are not already taken.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0) {
                return h;
            }
            if (CrossingDown != CrossingDown_DefaultValue) h.Add("crossingDown", CrossingDown);
            if (CrossingUp != CrossingUp_DefaultValue) h.Add("crossingUp", CrossingUp);
            if (Max != Max_DefaultValue) h.Add("max", Max);
            if (Min != Min_DefaultValue) h.Add("min", Min);
            if (Prop != Prop_DefaultValue) h.Add("prop", Prop);
            
            if (this.CustomFields.Count > 0) {
				foreach (object k in this.CustomFields.Keys) {
					if (!this.h.ContainsKey(k)) {
						this.h.Add(k, this.CustomFields[k]);
					}
				}
			}
            
            return h;
        }
        /// <summary>
        /// Emits only the cached table. It returns an empty string until ToHashtable has produced
        /// at least one entry.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0) {
                return JsonConvert.SerializeObject(h);
            } else {
                return "";
            }
        }
        /// <summary>
        /// This fills the cache as a side effect. The parent track calls it before ToHashtable, so
        /// both see the same table.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
