/*
 * Copies the caller's CustomFields into the private table h and returns that table; nothing else
 * is emitted. IsDirty builds the table as a side effect. ToJSON serializes only what an earlier
 * ToHashtable or IsDirty call left in h.
 */
using System.Collections;
using System.Web;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
	public class HeatmapSeriesSonificationContextTracksMappingVolume : Highsoft.Web.Mvc.Charts.BaseObject 
	{
		private Hashtable h = new Hashtable();

		public HeatmapSeriesSonificationContextTracksMappingVolume() 
		{
			#nullable enable
			CustomFields = new Hashtable();
			#nullable restore
		}

		#nullable enable
		public System.Collections.Hashtable CustomFields { get; set; }
		#nullable restore

		internal override Hashtable ToHashtable(Highcharts highcharts) 
		{
			// Once h holds entries it is returned as is, so CustomFields changed after a non-empty
			// build are not picked up.
			if (h.Count > 0) 
			{
				return h;
			}
			if (CustomFields.Count > 0) 
			{
				foreach (object key in CustomFields.Keys) 
				{
					if (!h.ContainsKey(key))
					h.Add(key , CustomFields[key]);
				}
			}
			return h;
		}

		internal override string ToJSON(Highcharts highcharts) 
		{
			if (h.Count > 0) 
			{
				return (string) JsonConvert.SerializeObject(h);
			}
			else 
			{
				return "";
			}
		}

		internal override bool IsDirty(Highcharts highcharts) 
		{
			return this.ToHashtable(highcharts).Count > 0;
		}
	}
}
