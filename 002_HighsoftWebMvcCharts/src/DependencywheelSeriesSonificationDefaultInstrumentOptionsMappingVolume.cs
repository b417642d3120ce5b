/*
 * Produces output from custom fields alone, cached in h after the first non-empty build. IsDirty
 * triggers that build, and ToJSON serializes whatever h then holds.
 */
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
	public class DependencywheelSeriesSonificationDefaultInstrumentOptionsMappingVolume : BaseObject
	{
		private Hashtable h = new Hashtable();
		public DependencywheelSeriesSonificationDefaultInstrumentOptionsMappingVolume()
		{
			this.CustomFields = new Hashtable();
		}
		public System.Collections.Hashtable CustomFields { get; set; }
		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
		{
			if (h.Count > 0) return h;
			if (this.CustomFields.Count > 0)
			{
				foreach (var hi in this.CustomFields.Keys)
				{
					// The ContainsKey check keeps Add from throwing if the table already holds
					// that key.
					if (!h.ContainsKey(hi))
					{
						h.Add(hi, CustomFields[hi]);
					}
				}
			}
			return h;
		}
		internal override string ToJSON(Highcharts highcharts)
		{
			if (h.Count > 0) return Newtonsoft.Json.JsonConvert.SerializeObject(h);
			return "";
		}
		internal override bool IsDirty(Highcharts highcharts)
		{
			return ToHashtable(highcharts).Count > 0;
		}
	}
}
