using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Highpass frequency option. Only custom fields reach the output.
    /// </summary>
    public  class PlotOptionsPyramid3dSonificationDefaultSpeechOptionsMappingHighpassFrequency : BaseObject
	{
		private System.Collections.Hashtable h = new System.Collections.Hashtable();

		public PlotOptionsPyramid3dSonificationDefaultSpeechOptionsMappingHighpassFrequency (
		)
		{
			this.CustomFields = new System.Collections.Hashtable();
		}
		
		/// <summary>
		/// For adding CustomFields that have not been mapped above. These should be used sparingly and only where there's a missing part of the API
		/// </summary>
		public System.Collections.Hashtable CustomFields { get; set; }
		/// <summary>
		/// The output consists solely of CustomFields. An empty result makes the parent omit
		/// "frequency".
		/// </summary>
		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
		{
			if(h.Count > 0)
			{
				return h;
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
		
		/// <summary>
		/// Returns an empty string until ToHashtable has filled the map.
		/// </summary>
		internal override string  ToJSON(Highcharts highcharts)
		{
			if(h.Count > 0)
			{
				return Newtonsoft.Json.JsonConvert.SerializeObject(h);
			} 
			
			return "";
		}

		/// <summary>
		/// True only when at least one custom field is set.
		/// </summary>
		internal override bool IsDirty(Highcharts highcharts)
        {
			return ToHashtable(highcharts).Count > 0;
        }
	}
}
