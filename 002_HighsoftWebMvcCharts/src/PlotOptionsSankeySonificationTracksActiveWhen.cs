#pragma warning disable 1591

namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json;
    
    /// <summary>
    /// Options for a track's activeWhen object, which controls at which situations to activate or deactivate tracks.
    /// 
    /// A track can be activated by a certain property crossing up or down
    /// past threshold values, or lying between max and min values.
    /// </summary>
    public class PlotOptionsSankeySonificationTracksActiveWhen : BaseObject
    {
        /// <summary>
        /// Cache of the serialized options. The first non-empty build is reused and later edits are
        /// ignored.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// All thresholds default to null, so only the thresholds that are set reach JSON. Prop
        /// defaults to the empty string.
        /// </summary>
        public PlotOptionsSankeySonificationTracksActiveWhen()
        {
            this.CrossingDown = this.CrossingDown_DefaultValue = null;
            this.CrossingUp = this.CrossingUp_DefaultValue = null;
            this.Max = this.Max_DefaultValue = null;
            this.Min = this.Min_DefaultValue = null;
            this.Prop = this.Prop_DefaultValue = "";
            this.CustomFields = new System.Collections.Hashtable();
        }

		/// <summary>
		/// Track is active when the property crosses this threshold
		/// going down.
		/// </summary>
        public double? CrossingDown { get; set; }
        private double? CrossingDown_DefaultValue { get; set; }
        
		/// <summary>
		/// Track is active when the property crosses this threshold
		/// going up.
		/// </summary>
        public double? CrossingUp { get; set; }
        private double? CrossingUp_DefaultValue { get; set; }
        
		/// <summary>
		/// Maximum value of the property for the track to be active.
		/// </summary>
        public double? Max { get; set; }
        private double? Max_DefaultValue { get; set; }
        
		/// <summary>
		/// Minimum value of the property for the track to be active.
		/// </summary>
        public double? Min { get; set; }
        private double? Min_DefaultValue { get; set; }
        
		/// <summary>
		/// The point property the activeWhen conditions are checked against.
		/// </summary>
        public string Prop { get; set; }
        private string Prop_DefaultValue { get; set; }
        

		/// <summary>
		/// A Hasthable containing properties that are not defined and implemented in the Api yet.
		/// </summary>
        public System.Collections.Hashtable CustomFields { get; set; }



        /// <summary>
        /// Emits only the thresholds and Prop that were changed. For example, setting only Min to 0
        /// yields {"min": 0}.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
			
			if (this.h.Count > 0)
            {
                return this.h;
            }
			
			// Lifted comparison means any non-null value differs from the null default, including
			// 0.
			if (this.CrossingDown != this.CrossingDown_DefaultValue)
			{
				this.h.Add("crossingDown", CrossingDown);
			}
			if (this.CrossingUp != this.CrossingUp_DefaultValue)
			{
				this.h.Add("crossingUp", CrossingUp);
			}
			if (this.Max != this.Max_DefaultValue)
			{
				this.h.Add("max", Max);
			}
			if (this.Min != this.Min_DefaultValue)
			{
				this.h.Add("min", Min);
			}
			// Only a non-empty Prop or a null Prop differs from the empty-string default.
			if (this.Prop != this.Prop_DefaultValue)
			{
				this.h.Add("prop", Prop);
			}
			// A custom key that is already present, such as "max", keeps the typed value.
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
        /// Empty string unless a prior ToHashtable call cached entries.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
				return JsonConvert.SerializeObject(this.h);
			}
			return "";
        }



        /// <summary>
        /// Dirty when any condition is set or a custom field exists. The table is cached as a side
        /// effect.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
#pragma warning restore 1591
