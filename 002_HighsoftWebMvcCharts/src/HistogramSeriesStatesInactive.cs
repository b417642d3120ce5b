/*
 * Produces the inactive-state options of a histogram series as a Hashtable of the settings that
 * differ from constructor defaults, with free custom keys appended last. The animation object is
 * nested only when its IsDirty reports content. The first non-empty table is cached in h for later
 * calls and for ToJSON.
 */
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
	public class HistogramSeriesStatesInactive : BaseObject
	{
		private Hashtable h = new Hashtable();
		public HistogramSeriesStatesInactive()
		{
			// Both Animation and AnimationBool write the "animation" key. If both are set,
			// AnimationBool replaces Animation.
			this.Animation = this.Animation_DefaultValue = new Animation();
			this.AnimationBool = this.AnimationBool_DefaultValue = null;
			// Enabled defaults to true, so only false or null is emitted, and null becomes a null
			// "enabled" value.
			this.Enabled = this.Enabled_DefaultValue = true;
			this.Opacity = this.Opacity_DefaultValue = null;
			this.CustomFields = new System.Collections.Hashtable();
		}


		public Animation Animation { get; set;}
		private Animation Animation_DefaultValue { get; set; }

		public bool? AnimationBool { get; set;}
		private bool? AnimationBool_DefaultValue { get; set; }

		public bool? Enabled { get; set;}
		private bool? Enabled_DefaultValue { get; set; }

		public double? Opacity { get; set;}
		private double? Opacity_DefaultValue { get; set; }

		public System.Collections.Hashtable CustomFields { get; set; }

		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
		{
			if (this.h.Count > 0)
			{
				return this.h;
			}
			if (this.Animation.IsDirty(highcharts))
			{
				this.h.Add("animation", this.Animation.ToHashtable(highcharts));
			}
			if (this.AnimationBool != this.AnimationBool_DefaultValue)
			{
				// This uses indexer assignment rather than Add because "animation" may already
				// hold the nested Animation table, and Add would throw on the repeated key.
				this.h["animation"] = this.AnimationBool;
			}
			if (this.Enabled != this.Enabled_DefaultValue)
			{
				this.h.Add("enabled", this.Enabled);
			}
			// Opacity defaults to null, so any number, including 0, is written.
			if (this.Opacity != this.Opacity_DefaultValue)
			{
				this.h.Add("opacity", this.Opacity);
			}
			if (this.CustomFields.Count > 0)
			{
				foreach (object key in this.CustomFields.Keys)
				{
					if (!this.h.ContainsKey(key))
					{
						this.h.Add(key, this.CustomFields[key]);
					}
				}
			}
			return this.h;
		}
		
		internal override string ToJSON(Highcharts highcharts)
		{
			if (this.h.Count > 0)
			{
				return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
			}
			return "";
		}
		
		internal override bool IsDirty(Highcharts highcharts)
		{
			return this.ToHashtable(highcharts).Count > 0;
		}
	}
}
