using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections;
using System.Dynamic;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Define if and how data points should be grouped during playback, to improve performance. Options include `"minmax"` for highlighting high and low points, within each pixel range horizontally; and `"first"` for skipping intermediate points within the pixel range. Setting `groupTimespan` to a fixed number of milliseconds may perform better than the default automatic estimation based on pixel distance.
    /// </summary>
    public class HeatmapSeriesSonificationDefaultInstrumentOptionsPointGrouping : BaseObject
    {

		/// <summary>
		/// Grouping is on by default with the minmax algorithm, a 15 ms timespan and the y
		/// property. None of these is sent unless it is changed.
		/// </summary>
		public HeatmapSeriesSonificationDefaultInstrumentOptionsPointGrouping()
        {
			
			this.Algorithm =  this.Algorithm_DefaultValue = HeatmapSeriesSonificationDefaultInstrumentOptionsPointGroupingAlgorithm.Minmax;
			
			this.Enabled =  this.Enabled_DefaultValue = true;
			
			// The default of 15 ms sits inside the 5 to 30 ms range that the GroupTimespan
			// description suggests.
			this.GroupTimespan =  this.GroupTimespan_DefaultValue = 15;
			
			this.Prop =  this.Prop_DefaultValue = "y";
			
            this.CustomFields = new Hashtable();
        }

		/// <summary>
		/// Towards which aspects of the data should the grouping algorithm optimize. Using `pitch` will focus on the mid range of the pitch range, as well as the very high and very low points. Using `plays` focuses on the amount of points being played, which gives better performance.
		/// </summary>
        public   HeatmapSeriesSonificationDefaultInstrumentOptionsPointGroupingAlgorithm  Algorithm
        {
            get;
            set;
        }

        private   HeatmapSeriesSonificationDefaultInstrumentOptionsPointGroupingAlgorithm  Algorithm_DefaultValue
        {
            get;
            set;
        }

		/// <summary>
		/// Whether to enable point grouping.
		/// </summary>
        public   bool?  Enabled
        {
            get;
            set;
        }

        private   bool?  Enabled_DefaultValue
        {
            get;
            set;
        }

		/// <summary>
		/// Maximum group timespan represented as a fixed number of milliseconds. By using this setting, you can avoid the default automatic calculation. Good performance may be achieved with a number between 5 and 30, depending on the number of data points.
		/// </summary>
        public   double?  GroupTimespan
        {
            get;
            set;
        }

        private   double?  GroupTimespan_DefaultValue
        {
            get;
            set;
        }

		/// <summary>
		/// Which data property to use when grouping points. The property should be mappable through the `mapping.pitch` option.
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
            
			
			// The first non-empty build is cached and returned unchanged afterwards.
			if (h.Count > 0)
			{
				return h;
			}
// Enum names are sent with a lowercase first letter, so Minmax becomes "minmax" on the client.
if (this.Algorithm != this.Algorithm_DefaultValue)
            {
                h.Add("algorithm", highcharts.FirstCharacterToLower(Algorithm.ToString()));
            }
            
			// This compares nullable values, so setting Enabled to null differs from the default
			// true and sends a JSON null.
			if (this.Enabled != this.Enabled_DefaultValue)
            {
                h.Add("enabled", Enabled);
            }
            
			// Setting GroupTimespan to null also differs from 15 and is sent as null instead of
			// being omitted.
			if (this.GroupTimespan != this.GroupTimespan_DefaultValue)
            {
                h.Add("groupTimespan", GroupTimespan);
            }
            
			if (this.Prop != this.Prop_DefaultValue)
            {
                h.Add("prop", Prop);
            }
            
			// Custom keys are added last and cannot replace a typed setting already present.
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
            // Serialises the cached table only; an unbuilt object yields an empty string.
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
