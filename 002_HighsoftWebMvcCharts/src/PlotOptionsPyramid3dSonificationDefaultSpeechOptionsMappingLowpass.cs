/*
 * Produces the option table for a low-pass filter mapping. Frequency and Resonance are nested
 * option objects whose tables are included only when non-empty, and CustomFields fill in the
 * remaining keys. ToHashtable stores its result in the private h and returns that cache on later
 * calls once it holds an entry. ToJSON serializes h but never builds it.
 */
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public  class PlotOptionsPyramid3dSonificationDefaultSpeechOptionsMappingLowpass : BaseObject
	{
		private System.Collections.Hashtable h = new System.Collections.Hashtable();
		    
		public PlotOptionsPyramid3dSonificationDefaultSpeechOptionsMappingLowpass ()
		{
			this.Frequency = Frequency_DefaultValue = new PlotOptionsPyramid3dSonificationDefaultSpeechOptionsMappingLowpassFrequency();
			this.Resonance = Resonance_DefaultValue = new PlotOptionsPyramid3dSonificationDefaultSpeechOptionsMappingLowpassResonance();
			this.CustomFields = new System.Collections.Hashtable();
		}
		    
		public PlotOptionsPyramid3dSonificationDefaultSpeechOptionsMappingLowpassFrequency Frequency {get; set; }
		private PlotOptionsPyramid3dSonificationDefaultSpeechOptionsMappingLowpassFrequency Frequency_DefaultValue { get; set; }
		    
		public PlotOptionsPyramid3dSonificationDefaultSpeechOptionsMappingLowpassResonance Resonance {get; set; }
		private PlotOptionsPyramid3dSonificationDefaultSpeechOptionsMappingLowpassResonance Resonance_DefaultValue { get; set; }
		
		/// <summary>
		/// For adding CustomFields that have not been mapped above. These should be used sparingly and only where there's a missing part of the API
		/// </summary>
		public System.Collections.Hashtable CustomFields { get; set; }
		/// <summary>
		/// With a non-empty cache the nested objects are not consulted again, so changes made after
		/// the first build do not reach the output.
		/// </summary>
		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
		{
			if(h.Count > 0)
			{
				return h;
			}
			if (Frequency.IsDirty(highcharts))
			{
				h.Add("frequency", Frequency.ToHashtable(highcharts));
			}
			if (Resonance.IsDirty(highcharts))
			{
				h.Add("resonance", Resonance.ToHashtable(highcharts));
			}
			if (CustomFields.Count > 0)
			{
				foreach (object key in CustomFields.Keys)
				{
					// A custom "frequency" or "resonance" key is ignored when that nested object
					// already produced output.
					if (h.ContainsKey(key)==false)
					{
						h.Add(key, CustomFields[key]);
					}
				}
			}
            
			return h;
		}
		
		internal override string  ToJSON(Highcharts highcharts)
		{
			if(h.Count > 0)
			{
				return Newtonsoft.Json.JsonConvert.SerializeObject(h);
			} 
			
			// Returned when nothing is cached, including when no setting differs from its default.
			return "";
		}

		internal override bool IsDirty(Highcharts highcharts)
        {
			return ToHashtable(highcharts).Count > 0;
        }
	}
}
