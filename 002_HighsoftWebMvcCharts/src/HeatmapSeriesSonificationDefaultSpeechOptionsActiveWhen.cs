using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections;
using System.Dynamic;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Set the triggers for when to utter the data details of a point or data series.
    /// </summary>
    public class HeatmapSeriesSonificationDefaultSpeechOptionsActiveWhen : BaseObject
    {

		/// <summary>
		/// All numeric thresholds default to null and the property name to an empty string, so a
		/// new object sends no triggers.
		/// </summary>
		public HeatmapSeriesSonificationDefaultSpeechOptionsActiveWhen()
        {
			
			// A threshold of 0 differs from the null default and is sent, so zero is a usable
			// value.
			this.CrossingDown =  this.CrossingDown_DefaultValue = null;
			
			this.CrossingUp =  this.CrossingUp_DefaultValue = null;
			
			this.Max =  this.Max_DefaultValue = null;
			
			this.Min =  this.Min_DefaultValue = null;
			
			// Prop is compared with its default by value. Setting it to null differs from the
			// empty string and is sent as null.
			this.Prop =  this.Prop_DefaultValue = "";
			
            this.CustomFields = new Hashtable();
        }

		/// <summary>
		/// A numeric threshold for when to utter information about a point. Will
		/// trigger when the play cursor/marker crosses the threshold in a downwards
		/// direction.
		/// </summary>
        public   double?  CrossingDown
        {
            get;
            set;
        }

        private   double?  CrossingDown_DefaultValue
        {
            get;
            set;
        }

		/// <summary>
		/// A numeric threshold for when to utter information about a point. Will
		/// trigger when the play cursor/marker crosses the threshold in a upwards
		/// direction.
		/// </summary>
        public   double?  CrossingUp
        {
            get;
            set;
        }

        private   double?  CrossingUp_DefaultValue
        {
            get;
            set;
        }

		/// <summary>
		/// A numeric threshold for when to utter information about a point. Will
		/// trigger when the value is above the threshold.
		/// </summary>
        public   double?  Max
        {
            get;
            set;
        }

        private   double?  Max_DefaultValue
        {
            get;
            set;
        }

		/// <summary>
		/// A numeric threshold for when to utter information about a point. Will
		/// trigger when the value is below the threshold.
		/// </summary>
        public   double?  Min
        {
            get;
            set;
        }

        private   double?  Min_DefaultValue
        {
            get;
            set;
        }

		/// <summary>
		/// A data point property name string to use as the threshold criteria
		/// for when to utter information about a point. The chart's general
		/// speech definition must have a mapping definition for the property.
		/// </summary>
        public   string  Prop
        {
            get;
            set;
        }

        private   string  Prop_DefaultValue
        {
            get;
            set;
        }

		/// <summary>
		/// Use this property to add client-side events not supported by the API.
		/// </summary>
        public Hashtable CustomFields
        {
            get;
            set;
        }

        private Hashtable h = new Hashtable();
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            
			
			// The first non-empty build is cached; thresholds changed afterwards are not
			// reflected.
			if (h.Count > 0)
			{
				return h;
			}
// Nullable comparison treats null as the default, so only non-null thresholds are written.
if (this.CrossingDown != this.CrossingDown_DefaultValue)
            {
                h.Add("crossingDown", CrossingDown);
            }
            
			if (this.CrossingUp != this.CrossingUp_DefaultValue)
            {
                h.Add("crossingUp", CrossingUp);
            }
            
			if (this.Max != this.Max_DefaultValue)
            {
                h.Add("max", Max);
            }
            
			if (this.Min != this.Min_DefaultValue)
            {
                h.Add("min", Min);
            }
            
			if (this.Prop != this.Prop_DefaultValue)
            {
                h.Add("prop", Prop);
            }
            
			// Custom keys cannot replace a threshold key that was already added.
			if (CustomFields.Count > 0)
            {
                foreach (object key in CustomFields.Keys)
                {
                    if (!h.ContainsKey(key)){
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

			return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // Returns an empty string until a build has filled the table.
            if (h.Count > 0)
			{
				return Newtonsoft.Json.JsonConvert.SerializeObject(h);
			}
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
        
        
    }
}
