/*
 * Holds only CustomFields. ToHashtable copies them into h, which Mapping embeds under
 * gapBetweenNotes when IsDirty reports entries. ToJSON reads that same cache.
 */
using System.Collections;
using System.Web;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
	public class HeatmapSeriesSonificationDefaultInstrumentOptionsMappingGapBetweenNotes : Highsoft.Web.Mvc.Charts.BaseObject 
	{
		private Hashtable h = new Hashtable();

		public HeatmapSeriesSonificationDefaultInstrumentOptionsMappingGapBetweenNotes() 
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
			if (h.Count > 0) 
			{
				return h;
			}
			// CustomFields must be non-null because Count is read directly. An empty collection
			// leaves h empty and makes IsDirty false.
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
			// IsDirty fills h, so the parent's following ToHashtable call reuses the same table.
			return this.ToHashtable(highcharts).Count > 0;
		}
	}
}
