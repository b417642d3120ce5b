using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Overrides the gapBetweenNotes of the instrument. If set, overrides the
	/// visual.gapBetweenNotes option in AMD.
	/// </summary>
	public class BellcurveSeriesSonificationDefaultInstrumentOptionsMappingGapBetweenNotes : BaseObject
	{
		private System.Collections.Hashtable h = new System.Collections.Hashtable();
		public BellcurveSeriesSonificationDefaultInstrumentOptionsMappingGapBetweenNotes()
		{
			
			CustomFields = new System.Collections.Hashtable();
		}



		/// <summary>
		/// Hash map for custom fields. Custom fields for the Bellcurve series sonification default instrument options mapping gap between notes.
		/// </summary>
		public System.Collections.Hashtable CustomFields { get; set; }


		/// <summary>
		/// Output comes only from custom fields; with none, the parent omits "gapBetweenNotes".
		/// </summary>
		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
		{
			// Once filled, the table is returned as is and later custom fields are not added.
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
