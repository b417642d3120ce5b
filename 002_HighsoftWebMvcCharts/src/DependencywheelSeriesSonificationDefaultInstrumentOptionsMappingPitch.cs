/*
 * Turns pitch-mapping settings into a Hashtable that holds only values differing from those set in
 * the constructor, plus custom fields, and caches it in h. Each property has a private twin
 * holding its starting value; ToHashtable compares the two, IsDirty reports a non-empty result,
 * and ToJSON serializes the cached table.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
	public class DependencywheelSeriesSonificationDefaultInstrumentOptionsMappingPitch : BaseObject
	{
		private Hashtable h = new Hashtable();
		public DependencywheelSeriesSonificationDefaultInstrumentOptionsMappingPitch()
		{
			this.MapTo = MapTo_DefaultValue = "y";
			this.Max = Max_DefaultValue = "c6";
			this.Min = Min_DefaultValue = "c2";
			// Scale is compared by reference, so assigning any list, even a new empty one, emits
			// "scale", while adding numbers to this default list in place does not.
			this.Scale = Scale_DefaultValue = new List<double>{  };
			this.Within = Within_DefaultValue = "yAxis";
			this.CustomFields = new Hashtable();
		}
		public System.String MapTo { get; set; }
		private System.String MapTo_DefaultValue { get; set; }
		public System.String Max { get; set; }
		private System.String Max_DefaultValue { get; set; }
		public System.String Min { get; set; }
		private System.String Min_DefaultValue { get; set; }
		public List<System.Double> Scale { get; set; }
		private List<System.Double> Scale_DefaultValue { get; set; }
		public System.String Within { get; set; }
		private System.String Within_DefaultValue { get; set; }
		public System.Collections.Hashtable CustomFields { get; set; }
		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
		{
			if (h.Count > 0) return h;
			// Strings compare by value here, so setting MapTo back to "y" leaves it out.
			if (this.MapTo != MapTo_DefaultValue) h.Add("mapTo", this.MapTo);
			if (this.Max != Max_DefaultValue) h.Add("max", this.Max);
			if (this.Min != Min_DefaultValue) h.Add("min", this.Min);
			if (this.Scale != Scale_DefaultValue) h.Add("scale", this.Scale);
			if (this.Within != Within_DefaultValue) h.Add("within", this.Within);
			if (this.CustomFields.Count > 0)
			{
				foreach (var hi in this.CustomFields.Keys)
				{
					// Named keys are written first, so a custom field with the same key, such as
					// "max", is skipped instead of making Add throw.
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
