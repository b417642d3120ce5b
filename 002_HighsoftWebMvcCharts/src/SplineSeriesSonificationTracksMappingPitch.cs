using System.Collections;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts {
	/// <summary>
	/// Mapping a [Pitch 
	/// factor](highcharts/sonification/instruments/factor/pitch) setting to 
	/// a chart property.
	/// </summary>
	public class SplineSeriesSonificationTracksMappingPitch : BaseObject {
		/// <summary>
		/// Cache of emitted pitch options, reused once it is non-empty.
		/// </summary>
		private System.Collections.Hashtable h = new System.Collections.Hashtable();

		 public SplineSeriesSonificationTracksMappingPitch()
		{
			// These string defaults match the values the parent documents, so only a differing
			// value is written out. For example, setting Min to "c2" emits nothing.
			this.MapTo = this.MapTo_DefaultValue = "y";
			this.Max = this.Max_DefaultValue = "c6";
			this.Min = this.Min_DefaultValue = "c2";
			// The default is an empty list, and it is this exact instance that the output check
			// compares against.
			this.Scale = this.Scale_DefaultValue = new List<double>();
			this.Within = this.Within_DefaultValue = "yAxis";
			this.CustomFields = new System.Collections.Hashtable();
		}



		/// <summary>
		/// The point property to map the variable to. This can be either 
		/// `x`, `y`, or the name of a custom mapping function. For example, 
		/// in multi-dimensional charts, such as heatmap or bubble, the value 
		/// axis values are available in the property `"z"`. When using multiple 
		/// top-level `sonification.tracks`, it makes sense to use different 
		/// `pitch.mapTo` settings for the different tracks.
		/// 
		/// The default milestone settings are `"x"` for the first track and 
		/// `"y"` for the second track.
		/// </summary>
		public string MapTo { get; set; }
		private string MapTo_DefaultValue { get; set; }
		
		/// <summary>
		/// A specific value to map parameter to at the end of the sonification.
		/// </summary>
		public string Max { get; set; }
		private string Max_DefaultValue { get; set; }
		
		/// <summary>
		/// A specific value to map parameter to at the start of the 
		/// sonification.
		/// </summary>
		public string Min { get; set; }
		private string Min_DefaultValue { get; set; }
		
		/// <summary>
		/// This option works together with `min`, `max` and `within` to define 
		/// a range/scale for the musical pitches to use when sonifying the 
		/// chart.
		/// 
		/// The scale defines the notes in between the `min` and `max` notes 
		/// that will be used when converting values relative to these notes. 
		/// The `scale` is an array of numbers in the range 0-11, where 0 
		/// represents C, 1 represents C♯/D♭ etc.
		/// </summary>
		public List<double> Scale { get; set; }
		private List<double> Scale_DefaultValue { get; set; }
		
		/// <summary>
		/// On which axis to lookup the value of the property defined by 
		/// `sonification.tracks[].mapping.pitch.mapTo`.
		/// </summary>
		public string Within { get; set; }
		private string Within_DefaultValue { get; set; }
		public System.Collections.Hashtable CustomFields { get; set; }
		
		/// <summary>
		/// Returns the cached table when it holds entries. Otherwise it adds each changed option,
		/// then any custom fields under keys still free.
		/// </summary>
		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts) {
			if (h.Count > 0) {
				return h;
			}
					
			if (this.MapTo != this.MapTo_DefaultValue) {
				h.Add("mapTo", this.MapTo);
			}

			if (this.Max != this.Max_DefaultValue) {
				h.Add("max", this.Max);
			}

			if (this.Min != this.Min_DefaultValue) {
				h.Add("min", this.Min);
			}
		
			// This is a reference comparison. Assigning any other list emits "scale", even an
			// empty one, while adding items to the default list emits nothing.
			if((object)this.Scale != (object)this.Scale_DefaultValue){
				h.Add("scale", this.Scale);
			}
		
			if (this.Within != this.Within_DefaultValue) {
				h.Add("within", this.Within);
			}
			
			if (CustomFields.Count > 0)
                {
				foreach (object key in CustomFields.Keys)
				{
					if(!h.ContainsKey(key))
					{
						h.Add(key, CustomFields[key]);
					}
				}
			}
			return h;
		}

		/// <summary>
		/// Empty string unless ToHashtable has cached entries.
		/// </summary>
		internal override string ToJSON(Highcharts highcharts) {
			if (h.Count > 0) {
				return JsonConvert.SerializeObject(h);
			}
			return "";
		}

		/// <summary>
		/// Calling this fills the cache that ToJSON reads.
		/// </summary>
		internal override bool IsDirty(Highcharts highcharts) {
			return  ToHashtable(highcharts).Count > 0;
		}
	}
}
