/*
 * Describes a histogram series' normal state, whose only built-in option is animation, as a
 * Hashtable of values that differ from the defaults plus free custom keys. The first non-empty
 * table is cached in h and reused, and ToJSON serializes that cache without building it.
 */
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
	public class HistogramSeriesStatesNormal : BaseObject
	{
		private Hashtable h = new Hashtable();
		public HistogramSeriesStatesNormal()
		{
			this.Animation = this.Animation_DefaultValue = new Animation();
			// Unlike the other states, AnimationBool defaults to true here. False is written as
			// false, and null is written as a null "animation" value because null != true.
			this.AnimationBool = this.AnimationBool_DefaultValue = true;
			this.CustomFields = new System.Collections.Hashtable();
		}


		public Animation Animation { get; set;}
		private Animation Animation_DefaultValue { get; set; }

		public bool? AnimationBool { get; set;}
		private bool? AnimationBool_DefaultValue { get; set; }

		public System.Collections.Hashtable CustomFields { get; set; }

		/// <summary>
		/// When Animation is dirty, an AnimationBool other than true replaces it under "animation".
		/// </summary>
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
				this.h["animation"] = this.AnimationBool;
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
