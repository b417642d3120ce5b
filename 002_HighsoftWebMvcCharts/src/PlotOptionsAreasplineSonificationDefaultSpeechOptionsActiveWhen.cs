using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Conditions for reading a speech annotation. All numeric options default to null, so any
    /// number is emitted.
    /// </summary>
    public class PlotOptionsAreasplineSonificationDefaultSpeechOptionsActiveWhen : Highsoft.Web.Mvc.Charts.BaseObject 
    {
		private Hashtable h = new Hashtable();
        public PlotOptionsAreasplineSonificationDefaultSpeechOptionsActiveWhen()
        {
            // Each typed null local gives the nullable property its null default.
            double? CrossingDown_DefaultValue_tmp = null;
            this.CrossingDown_DefaultValue = this.CrossingDown = CrossingDown_DefaultValue_tmp;
            double? CrossingUp_DefaultValue_tmp = null;
            this.CrossingUp_DefaultValue = this.CrossingUp = CrossingUp_DefaultValue_tmp;
            double? Max_DefaultValue_tmp = null;
            this.Max_DefaultValue = this.Max = Max_DefaultValue_tmp;
            double? Min_DefaultValue_tmp = null;
            this.Min_DefaultValue = this.Min = Min_DefaultValue_tmp;
            // Prop defaults to an empty string. Setting it to "y" emits "prop": "y".
            this.Prop_DefaultValue = this.Prop = "";

   			this.CustomFields = new Hashtable();
        }


    	/// <summary>
        /// Fire the annotation when crossing downwards through a value.
        /// </summary>
        public double? CrossingDown { get; set; }
        private double? CrossingDown_DefaultValue { get; set; }

    	/// <summary>
        /// Fire the annotation when crossing upwards through a value.
        /// </summary>
        public double? CrossingUp { get; set; }
        private double? CrossingUp_DefaultValue { get; set; }

    	/// <summary>
        /// Fire the annotation when exceeding this maximum value.
        /// </summary>
        public double? Max { get; set; }
        private double? Max_DefaultValue { get; set; }

    	/// <summary>
        /// Fire the annotation when exceeding this minimum value.
        /// </summary>
        public double? Min { get; set; }
        private double? Min_DefaultValue { get; set; }

    	/// <summary>
        /// The property to use for the value in the data. Required if the property is something else than &lt;code&gt;y&lt;/code&gt;.
        /// </summary>
        public string Prop { get; set; }
        private string Prop_DefaultValue { get; set; }

      	public Hashtable CustomFields { get; set; }

	    internal override Hashtable ToHashtable(Highcharts highcharts)
	    {
			// The result is cached. Later property changes are ignored once h is non-empty.
			if (h.Count > 0) return h;
            // CrossingDown
            if (this.CrossingDown != this.CrossingDown_DefaultValue)
            {
                // Any non-null value differs from the null default, including 0. For example,
                // CrossingDown = 0 emits "crossingDown": 0.
                this.h.Add("crossingDown", this.CrossingDown);
            }
                
    
            // CrossingUp
            if (this.CrossingUp != this.CrossingUp_DefaultValue)
            {
                this.h.Add("crossingUp", this.CrossingUp);
            }
                
    
            // Max
            if (this.Max != this.Max_DefaultValue)
            {
                // Max and Min are checked independently. Nothing here requires Min to be below
                // Max.
                this.h.Add("max", this.Max);
            }
                
    
            // Min
            if (this.Min != this.Min_DefaultValue)
            {
                this.h.Add("min", this.Min);
            }
                
    
            // Prop
            if (this.Prop != this.Prop_DefaultValue)
            {
                this.h.Add("prop", this.Prop);
            }

            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    // Typed keys are added first. A custom "max" or "min" entry is skipped when
                    // the typed one was set.
                    if (!h.ContainsKey(key)) h.Add(key, CustomFields[key]);
                }
            }
			return h;
		}
	
    /// <summary>
	/// Convert instance to a JSON object.
	/// </summary>
	/// <param name="highcharts">A reference to the Highcharts object. Used for debugging.</param>
	/// <returns>A string containing this object in JSON notation.</returns>
    internal override string ToJSON(Highcharts highcharts)
    {
		// This returns an empty string until ToHashtable has filled h.
		if (h.Count > 0)
		{
			return JsonConvert.SerializeObject(h);
		}
        return "";
	}

	    internal override bool IsDirty(Highcharts highcharts)
	    {
		    // This is false while every value is at its default and there are no custom fields.
		    // The parent then omits "activeWhen".
		    return ToHashtable(highcharts).Count > 0;
	    }
	}
}
