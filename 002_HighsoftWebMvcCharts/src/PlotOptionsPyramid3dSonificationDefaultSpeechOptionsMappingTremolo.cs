/*
 * Builds the tremolo option table from two nested option objects, Depth and Speed, plus any
 * CustomFields. A child is added under "depth" or "speed" only when its own table is non-empty.
 * The result is cached in h after the first non-empty build and returned unchanged on later calls;
 * ToJSON serializes only that cache.
 */
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public  class PlotOptionsPyramid3dSonificationDefaultSpeechOptionsMappingTremolo : BaseObject
	{
		private System.Collections.Hashtable h = new System.Collections.Hashtable();
		    
		public PlotOptionsPyramid3dSonificationDefaultSpeechOptionsMappingTremolo ()
		{
			this.Depth = Depth_DefaultValue = new PlotOptionsPyramid3dSonificationDefaultSpeechOptionsMappingTremoloDepth();
			this.Speed = Speed_DefaultValue = new PlotOptionsPyramid3dSonificationDefaultSpeechOptionsMappingTremoloSpeed();
			this.CustomFields = new System.Collections.Hashtable();
		}
		    
		public PlotOptionsPyramid3dSonificationDefaultSpeechOptionsMappingTremoloDepth Depth {get; set; }
		private PlotOptionsPyramid3dSonificationDefaultSpeechOptionsMappingTremoloDepth Depth_DefaultValue { get; set; }
		    
		public PlotOptionsPyramid3dSonificationDefaultSpeechOptionsMappingTremoloSpeed Speed {get; set; }
		private PlotOptionsPyramid3dSonificationDefaultSpeechOptionsMappingTremoloSpeed Speed_DefaultValue { get; set; }
		
		/// <summary>
		/// For adding CustomFields that have not been mapped above. These should be used sparingly and only where there's a missing part of the API
		/// </summary>
		public System.Collections.Hashtable CustomFields { get; set; }
		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
		{
			if(h.Count > 0)
			{
				return h;
			}
			// Depth and Speed must not be null, or this line throws NullReferenceException.
			// Calling IsDirty first builds the child's cache, which ToHashtable then returns.
			if (Depth.IsDirty(highcharts))
			{
				h.Add("depth", Depth.ToHashtable(highcharts));
			}
			if (Speed.IsDirty(highcharts))
			{
				h.Add("speed", Speed.ToHashtable(highcharts));
			}
			if (CustomFields.Count > 0)
			{
				foreach (object key in CustomFields.Keys)
				{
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
			
			return "";
		}

		/// <summary>
		/// Filling h is a side effect here, so calling IsDirty also prepares the table that ToJSON
		/// serializes.
		/// </summary>
		internal override bool IsDirty(Highcharts highcharts)
        {
			return ToHashtable(highcharts).Count > 0;
        }
	}
}
