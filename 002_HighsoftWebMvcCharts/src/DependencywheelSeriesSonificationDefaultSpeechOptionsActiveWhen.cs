/*
 * Converts four optional numbers and a prop string into a cached Hashtable, writing only the
 * values the caller changed, followed by custom fields. IsDirty builds the table through
 * ToHashtable, and ToJSON serializes that same table.
 */
using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
	public class DependencywheelSeriesSonificationDefaultSpeechOptionsActiveWhen : BaseObject
	{
		private Hashtable h = new Hashtable();
		public DependencywheelSeriesSonificationDefaultSpeechOptionsActiveWhen()
		{
			// The numbers start as null, so assigning any value, 0 included, writes it, while
			// assigning null again leaves it out.
			this.CrossingDown = CrossingDown_DefaultValue = null;
			this.CrossingUp = CrossingUp_DefaultValue = null;
			this.Max = Max_DefaultValue = null;
			this.Min = Min_DefaultValue = null;
			// Prop starts as "", so only a non-empty string or null is written.
			this.Prop = Prop_DefaultValue = "";
			this.CustomFields = new Hashtable();
		}
		public System.Double? CrossingDown { get; set; }
		private System.Double? CrossingDown_DefaultValue { get; set; }
		public System.Double? CrossingUp { get; set; }
		private System.Double? CrossingUp_DefaultValue { get; set; }
		public System.Double? Max { get; set; }
		private System.Double? Max_DefaultValue { get; set; }
		public System.Double? Min { get; set; }
		private System.Double? Min_DefaultValue { get; set; }
		public System.String Prop { get; set; }
		private System.String Prop_DefaultValue { get; set; }
		public System.Collections.Hashtable CustomFields { get; set; }
		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
		{
			// After the first non-empty build the table is frozen, so changing Max later has no
			// effect on output from this instance.
			if (h.Count > 0) return h;
			if (this.CrossingDown != CrossingDown_DefaultValue) h.Add("crossingDown", this.CrossingDown);
			if (this.CrossingUp != CrossingUp_DefaultValue) h.Add("crossingUp", this.CrossingUp);
			if (this.Max != Max_DefaultValue) h.Add("max", this.Max);
			if (this.Min != Min_DefaultValue) h.Add("min", this.Min);
			if (this.Prop != Prop_DefaultValue) h.Add("prop", this.Prop);
			if (this.CustomFields.Count > 0)
			{
				foreach (var hi in this.CustomFields.Keys)
				{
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
