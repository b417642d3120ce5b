/*
 * Describes a histogram series' select state and flattens it into a Hashtable containing only
 * options that differ from the constructor's defaults. Nested Animation, Halo and Marker objects
 * are asked IsDirty, which builds and caches their own tables. Only non-empty tables are nested
 * under "animation", "halo" and "marker". Custom fields come last and cannot replace a built-in
 * key. The first non-empty result is cached in h, so later property changes are not reflected, and
 * ToJSON returns an empty string until ToHashtable or IsDirty has filled it.
 */
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
	public class HistogramSeriesStatesSelect : BaseObject
	{
		private Hashtable h = new Hashtable();
		public HistogramSeriesStatesSelect()
		{
			// Animation and AnimationBool share the "animation" key; AnimationBool replaces
			// Animation.
			this.Animation = this.Animation_DefaultValue = new Animation();
			this.AnimationBool = this.AnimationBool_DefaultValue = null;
			// Enabled starts as true, so only false or null reaches the output.
			this.Enabled = this.Enabled_DefaultValue = true;
			this.Halo = this.Halo_DefaultValue = new HistogramSeriesStatesSelectHalo();
			this.LineWidth = this.LineWidth_DefaultValue = null;
			this.LineWidthPlus = this.LineWidthPlus_DefaultValue = 1;
			this.Marker = this.Marker_DefaultValue = new HistogramSeriesStatesSelectMarker();
			this.CustomFields = new System.Collections.Hashtable();
		}


		public Animation Animation { get; set;}
		private Animation Animation_DefaultValue { get; set; }

		public bool? AnimationBool { get; set;}
		private bool? AnimationBool_DefaultValue { get; set; }

		public bool? Enabled { get; set;}
		private bool? Enabled_DefaultValue { get; set; }

		public HistogramSeriesStatesSelectHalo Halo { get; set;}
		private HistogramSeriesStatesSelectHalo Halo_DefaultValue { get; set; }

		public double? LineWidth { get; set;}
		private double? LineWidth_DefaultValue { get; set; }

		public double? LineWidthPlus { get; set;}
		private double? LineWidthPlus_DefaultValue { get; set; }

		public HistogramSeriesStatesSelectMarker Marker { get; set;}
		private HistogramSeriesStatesSelectMarker Marker_DefaultValue { get; set; }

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
				// The indexer overwrites where Add would throw. With both set, AnimationBool =
				// true yields "animation": true.
				this.h["animation"] = this.AnimationBool;
			}
			if (this.Enabled != this.Enabled_DefaultValue)
			{
				this.h.Add("enabled", this.Enabled);
			}
			if (this.Halo.IsDirty(highcharts))
			{
				this.h.Add("halo", this.Halo.ToHashtable(highcharts));
			}
			if (this.LineWidth != this.LineWidth_DefaultValue)
			{
				this.h.Add("lineWidth", this.LineWidth);
			}
			// A LineWidthPlus of 1 is omitted and 2 is written. Null is written as a null value
			// because null != 1.
			if (this.LineWidthPlus != this.LineWidthPlus_DefaultValue)
			{
				this.h.Add("lineWidthPlus", this.LineWidthPlus);
			}
			if (this.Marker.IsDirty(highcharts))
			{
				this.h.Add("marker", this.Marker.ToHashtable(highcharts));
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
