using Highsoft.Web.Mvc.Charts.Rendering;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Define when a track should be played.
    /// </summary>
    public class PlotOptionsScatterSonificationTracksActiveWhen : BaseObject
    {
        /// <summary>
        /// Holds the built output. After the first non-empty build, later threshold changes are
        /// ignored.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        public PlotOptionsScatterSonificationTracksActiveWhen()
        {
			// The nullable thresholds default to null, so any number, including 0, differs from
			// the default and is emitted.
			this.CrossingDown = CrossingDown_DefaultValue = null;
			this.CrossingUp = CrossingUp_DefaultValue = null;
			this.Max = Max_DefaultValue = null;
			this.Min = Min_DefaultValue = null;
			// The default is an empty string, so only a non-empty Prop is emitted. Setting it to
			// null is also emitted, as JSON null.
			this.Prop = Prop_DefaultValue = "";
			CustomFields = new System.Collections.Hashtable();
        }

        /// <summary>
        /// Define a minimum threshold that the active prop value needs to
        /// cross downwards, before this track should be played.
        /// </summary>
        public double? CrossingDown { get; set; }
			private double? CrossingDown_DefaultValue { get; set; }
        /// <summary>
        /// Define a minimum threshold that the active prop value needs to
        /// cross upwards, before this track should be played.
        /// </summary>
        public double? CrossingUp { get; set; }
			private double? CrossingUp_DefaultValue { get; set; }
        /// <summary>
        /// Define a maximum value of the active prop for the track to play.
        /// </summary>
        public double? Max { get; set; }
			private double? Max_DefaultValue { get; set; }
        /// <summary>
        /// Define a minimum value of the active prop for the track to play.
        /// </summary>
        public double? Min { get; set; }
			private double? Min_DefaultValue { get; set; }
        /// <summary>
        /// The value to find on a point to decide if this track should be
        /// active.
        /// </summary>
        public string Prop { get; set; }
			private string Prop_DefaultValue { get; set; }
        public System.Collections.Hashtable CustomFields { get; set; }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // A non-empty table is returned as already built.
            if (this.h.Count > 0)
            {
                return this.h;
            }
            // CrossingDown
            if (CrossingDown != CrossingDown_DefaultValue) {
                this.h.Add("crossingDown", CrossingDown);
            }
			// CrossingUp
            if (CrossingUp != CrossingUp_DefaultValue) {
                this.h.Add("crossingUp", CrossingUp);
            }
			// Max
            if (Max != Max_DefaultValue) {
                this.h.Add("max", Max);
            }
			// Min
            if (Min != Min_DefaultValue) {
                this.h.Add("min", Min);
            }
			// Prop
            if (Prop != Prop_DefaultValue) {
                this.h.Add("prop", Prop);
            }
			// Custom keys fill in only the names the named options left unused. For example, a
			// custom "min" is kept only while Min is null.
			if (CustomFields.Count > 0)
    		{
        		foreach (var key in CustomFields.Keys)
            	{
                	if (!this.h.ContainsKey(key))
                	{
						this.h.Add(key, CustomFields[key]);
                	}
            	}
    		}
			
			return this.h;
        }

        /// <summary>
        /// Returns an empty string until a non-empty table has been built.
        /// </summary>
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
            // Builds and caches the table when checked.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
