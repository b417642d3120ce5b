using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Mapping options for the volume property of the bellcurve sonification
	/// instrument.
	/// </summary>
	public class BellcurveSeriesSonificationContextTracksMappingVolume : BaseObject
	{
		/// <summary>
		/// Built once and kept; the first non-empty result of ToHashtable is returned unchanged on
		/// every later call.
		/// </summary>
		private System.Collections.Hashtable h = new System.Collections.Hashtable();
		public BellcurveSeriesSonificationContextTracksMappingVolume()
		{
			
			CustomFields = new System.Collections.Hashtable();
		}



		/// <summary>
		/// Hash map for custom fields. Custom fields for the Bellcurve series sonification context tracks mapping volume.
		/// </summary>
		public System.Collections.Hashtable CustomFields { get; set; }


		/// <summary>
		/// Only custom fields reach the output here, since the class has no options of its own.
		/// </summary>
		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
		{
			// A non-empty table means a previous call already filled it, so later edits to
			// CustomFields are not picked up.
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

		internal override bool IsDirty(Highcharts highcharts)
		{
			// Fills the cached table as a side effect, so calling IsDirty fixes what ToJSON later
			// emits.
			return this.ToHashtable(highcharts).Count > 0; 
		}
		
	}
}
