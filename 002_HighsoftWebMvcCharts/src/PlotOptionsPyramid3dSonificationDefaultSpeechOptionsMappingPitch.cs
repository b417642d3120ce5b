/*
 * Builds the option table for a pitch mapping from five scalar settings plus CustomFields. Only
 * settings that differ from the constructor defaults are emitted: mapTo "y", max "c6", min "c2",
 * an empty scale list and within "yAxis". Like the sibling option objects, it caches the result in
 * h on the first non-empty build, and ToJSON only serializes that cache.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public  class PlotOptionsPyramid3dSonificationDefaultSpeechOptionsMappingPitch : BaseObject
	{
		private System.Collections.Hashtable h = new System.Collections.Hashtable();
		    
		public PlotOptionsPyramid3dSonificationDefaultSpeechOptionsMappingPitch ()
		{
			this.MapTo = MapTo_DefaultValue = "y";
			this.Max = Max_DefaultValue = "c6";
			this.Min = Min_DefaultValue = "c2";
			this.Scale = Scale_DefaultValue = new List<double>();
			this.Within = Within_DefaultValue = "yAxis";
			this.CustomFields = new System.Collections.Hashtable();
		}
		    
		public string MapTo {get; set; }
		private string MapTo_DefaultValue { get; set; }
		    
		public string Max {get; set; }
		private string Max_DefaultValue { get; set; }
		    
		public string Min {get; set; }
		private string Min_DefaultValue { get; set; }
		    
		public List<Double> Scale {get; set; }
		private List<Double> Scale_DefaultValue { get; set; }
		    
		public string Within {get; set; }
		private string Within_DefaultValue { get; set; }
		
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
			// Strings compare by value, so assigning "y" again still leaves mapTo out of the
			// output.
			if (MapTo != MapTo_DefaultValue)
			{
				h.Add("mapTo", MapTo);
			}
			if (Max != Max_DefaultValue)
			{
				h.Add("max", Max);
			}
			if (Min != Min_DefaultValue)
			{
				h.Add("min", Min);
			}
			// Lists compare by reference. Assigning any new list, even an empty one, emits scale,
			// while adding items to the default list in place does not.
			if (Scale != Scale_DefaultValue)
			{
				h.Add("scale", Scale);
			}
			if (Within != Within_DefaultValue)
			{
				h.Add("within", Within);
			}
			if (CustomFields.Count > 0)
			{
				foreach (object key in CustomFields.Keys)
				{
					// A custom key that collides with a mapped key such as "max" is dropped.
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

		internal override bool IsDirty(Highcharts highcharts)
        {
			return ToHashtable(highcharts).Count > 0;
        }
	}
}
