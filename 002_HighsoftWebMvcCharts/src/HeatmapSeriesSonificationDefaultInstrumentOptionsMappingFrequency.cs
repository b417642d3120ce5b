/*
 * Carries only CustomFields and copies them into the cached table h. The Mapping class embeds that
 * table under frequency when IsDirty finds entries, and with no custom fields it contributes
 * nothing.
 */
using System.Collections;
using System.Web;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
	public class HeatmapSeriesSonificationDefaultInstrumentOptionsMappingFrequency : Highsoft.Web.Mvc.Charts.BaseObject 
	{
		private Hashtable h = new Hashtable();

		public HeatmapSeriesSonificationDefaultInstrumentOptionsMappingFrequency() 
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
			// Once h holds entries it is returned unchanged, so custom fields added after a
			// non-empty build do not appear.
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
