/*
 * Builds the tremolo mapping entry from two nested option objects, depth and speed, plus custom
 * fields. Each child is asked IsDirty, which builds and caches its own table. Only non-empty
 * children are nested under their keys. This object's own table h is then cached for later
 * ToHashtable, IsDirty and ToJSON calls.
 */
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
	public class DependencywheelSeriesSonificationDefaultInstrumentOptionsMappingTremolo : BaseObject
	{
		private Hashtable h = new Hashtable();
		public DependencywheelSeriesSonificationDefaultInstrumentOptionsMappingTremolo()
		{
			this.Depth = Depth_DefaultValue = new DependencywheelSeriesSonificationDefaultInstrumentOptionsMappingTremoloDepth();
			this.Speed = Speed_DefaultValue = new DependencywheelSeriesSonificationDefaultInstrumentOptionsMappingTremoloSpeed();
			this.CustomFields = new Hashtable();
		}
		public DependencywheelSeriesSonificationDefaultInstrumentOptionsMappingTremoloDepth Depth { get; set; }
		private DependencywheelSeriesSonificationDefaultInstrumentOptionsMappingTremoloDepth Depth_DefaultValue { get; set; }
		public DependencywheelSeriesSonificationDefaultInstrumentOptionsMappingTremoloSpeed Speed { get; set; }
		private DependencywheelSeriesSonificationDefaultInstrumentOptionsMappingTremoloSpeed Speed_DefaultValue { get; set; }
		public System.Collections.Hashtable CustomFields { get; set; }
		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
		{
			if (h.Count > 0) return h;
			// A child is judged by its own content, not by comparison with Depth_DefaultValue, so
			// replacing Depth with a fresh empty object still emits nothing.
			if (this.Depth.IsDirty(highcharts)) h.Add("depth", this.Depth.ToHashtable(highcharts));
			if (this.Speed.IsDirty(highcharts)) h.Add("speed", this.Speed.ToHashtable(highcharts));
			if (this.CustomFields.Count > 0)
			{
				foreach (var hi in this.CustomFields.Keys)
				{
					if (!h.ContainsKey(hi))
					{
						// A custom "depth" or "speed" key is dropped when that child has already
						// written the key.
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
