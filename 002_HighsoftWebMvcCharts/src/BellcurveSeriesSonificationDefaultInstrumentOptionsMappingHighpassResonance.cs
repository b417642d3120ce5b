using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Overrides the resonance of the instrument. If set, overrides the
	/// visual.lowpassResonance option in AMD.
	/// </summary>
	public class BellcurveSeriesSonificationDefaultInstrumentOptionsMappingHighpassResonance : BaseObject
	{
		private System.Collections.Hashtable h = new System.Collections.Hashtable();
		public BellcurveSeriesSonificationDefaultInstrumentOptionsMappingHighpassResonance()
		{
			
			CustomFields = new System.Collections.Hashtable();
		}



		/// <summary>
		/// Hash map for custom fields. Custom fields for the Bellcurve series sonification default instrument options mapping highpass resonance.
		/// </summary>
		public System.Collections.Hashtable CustomFields { get; set; }


		/// <summary>
		/// Output comes only from custom fields; with none, the parent omits "resonance".
		/// </summary>
		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
		{
			// Once filled, later custom-field changes are not reflected.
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
