using System.Collections;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Groups the frequency and resonance settings of the low-pass filter, and writes each child
	/// only when that child has something to send.
	/// </summary>
	public class PlotOptionsAreasplinerangeSonificationTracksMappingLowpass : BaseObject
	{
		private System.Collections.Hashtable h = new System.Collections.Hashtable();

		public PlotOptionsAreasplinerangeSonificationTracksMappingLowpass()
		{
			// The current value and the default value are the same instance, so a child counts as
			// changed only through its own IsDirty check.
			this.Frequency = this.Frequency_DefaultValue = new PlotOptionsAreasplinerangeSonificationTracksMappingLowpassFrequency();
			this.Resonance = this.Resonance_DefaultValue = new PlotOptionsAreasplinerangeSonificationTracksMappingLowpassResonance();
			this.CustomFields = new System.Collections.Hashtable();
		}
		
		/// <summary>
		/// Sonification parameters for the filter frequency of the low-pass filter effect to use when mapping.
		/// 
		/// </summary>
		public PlotOptionsAreasplinerangeSonificationTracksMappingLowpassFrequency Frequency
		{
			get;
			set;
		}
		private PlotOptionsAreasplinerangeSonificationTracksMappingLowpassFrequency Frequency_DefaultValue
		{
			get;
			set;
		}
		
		/// <summary>
		/// Sonification parameters for the filter resonance of the low-pass filter effect to use when mapping.
		/// 
		/// </summary>
		public PlotOptionsAreasplinerangeSonificationTracksMappingLowpassResonance Resonance
		{
			get;
			set;
		}
		private PlotOptionsAreasplinerangeSonificationTracksMappingLowpassResonance Resonance_DefaultValue
		{
			get;
			set;
		}
		
		/// <summary>
		/// Holds a collection of custom properties that are not natively supported. Can contain strings, numbers, JavaScript-functions (use JavaScriptFunction-type).
		/// </summary>
		public System.Collections.Hashtable CustomFields
		{
			get;
			set;
		}
		
		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
		{
			// The table is built once and cached; later edits to Frequency, Resonance or
			// CustomFields are ignored after the first non-empty build.
			if (this.h.Count > 0)
			{
				return this.h;
			}
			if (this.Frequency.IsDirty(highcharts))
			{
				this.h.Add("frequency", this.Frequency.ToHashtable(highcharts));
			}
			if (this.Resonance.IsDirty(highcharts))
			{
				this.h.Add("resonance", this.Resonance.ToHashtable(highcharts));
			}
			// Custom fields come last and never replace a built-in key such as "frequency".
			if (this.CustomFields.Count > 0)
			{
				foreach (object customItem in this.CustomFields.Keys)
				{
					if (!this.h.ContainsKey(customItem))
						this.h.Add(customItem, this.CustomFields[customItem]);
				}
			}		
			return this.h;
		}

		internal override string ToJSON(Highcharts highcharts)
		{
			if (this.h.Count > 0)
			{
				return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
			}
			else
			{
				return "";
			}
		}		
		internal override bool IsDirty(Highcharts highcharts)
		{
			// Dirty only when the built table is non-empty, so an untouched Lowpass is left out of
			// the parent.
			return (ToHashtable(highcharts).Count > 0);
		}
	}
}
