using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Overrides the frequencyFrom/frequencyTo of the instrument.
	/// If set, overrides the visual.frequencyRange option in AMD.
	/// </summary>
	public class BellcurveSeriesSonificationDefaultInstrumentOptionsMappingFrequency : BaseObject
	{
		private System.Collections.Hashtable h = new System.Collections.Hashtable();
		public BellcurveSeriesSonificationDefaultInstrumentOptionsMappingFrequency()
		{
			
			CustomFields = new System.Collections.Hashtable();
		}



		/// <summary>
		/// Hash map for custom fields. Custom fields for the Bellcurve series sonification default instrument options mapping frequency.
		/// </summary>
		public System.Collections.Hashtable CustomFields { get; set; }


		/// <summary>
		/// Output comes only from custom fields; with none, the object is never dirty and its
		/// parent omits the "frequency" key.
		/// </summary>
		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
		{
			// Cached after the first non-empty build; later CustomFields changes are ignored.
			if (h.Count > 0)
			{
				return h;
			}


			if (CustomFields.Count > 0)
			{
				foreach(var key in CustomFields.Keys)
				{
					if (!h.ContainsKey(key))
					{
						h.Add(key, CustomFields[key]);						
					}
				}
			}

			return h;
		}

		internal override string ToJSON(Highcharts highcharts)
		{
			if (h.Count > 0)
			{
				return Newtonsoft.Json.JsonConvert.SerializeObject(h);
			}
			return "";
		}

		/// <summary>
		/// Fills the cache as a side effect of the check.
		/// </summary>
		internal override bool IsDirty(Highcharts highcharts)
		{
			return this.ToHashtable(highcharts).Count > 0; 
		}
		
	}
}
