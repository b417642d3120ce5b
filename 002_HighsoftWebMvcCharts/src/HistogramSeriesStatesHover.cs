/*
 * Describes a histogram series' hover state and turns it into a Hashtable that holds only the
 * options that differ from the values set in the constructor. Scalar options are compared with
 * their *_DefaultValue twins. Halo, Marker and Animation are nested only when their own IsDirty
 * reports a non-empty table. The first non-empty result is cached in h and returned on every later
 * call, and ToJSON serializes that cache without building it.
 */
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
	public class HistogramSeriesStatesHover : BaseObject
	{
		private Hashtable h = new Hashtable();
		public HistogramSeriesStatesHover()
		{
			// Animation and AnimationBool both map to the "animation" key; AnimationBool replaces
			// Animation.
			this.Animation = this.Animation_DefaultValue = new Animation();
			this.AnimationBool = this.AnimationBool_DefaultValue = null;
			this.Enabled = this.Enabled_DefaultValue = true;
			this.Halo = this.Halo_DefaultValue = new HistogramSeriesStatesHoverHalo();
			this.LineWidth = this.LineWidth_DefaultValue = null;
			// Defaults are compared with lifted nullable equality: assigning 1.0 leaves
			// lineWidthPlus out, while 2 is written, and null is written as a null value.
			this.LineWidthPlus = this.LineWidthPlus_DefaultValue = 1;
			this.Marker = this.Marker_DefaultValue = new HistogramSeriesStatesHoverMarker();
			this.CustomFields = new System.Collections.Hashtable();
		}


		public Animation Animation { get; set;}
		private Animation Animation_DefaultValue { get; set; }

		public bool? AnimationBool { get; set;}
		private bool? AnimationBool_DefaultValue { get; set; }

		public bool? Enabled { get; set;}
		private bool? Enabled_DefaultValue { get; set; }

		public HistogramSeriesStatesHoverHalo Halo { get; set;}
		private HistogramSeriesStatesHoverHalo Halo_DefaultValue { get; set; }

		public double? LineWidth { get; set;}
		private double? LineWidth_DefaultValue { get; set; }

		public double? LineWidthPlus { get; set;}
		private double? LineWidthPlus_DefaultValue { get; set; }

		public HistogramSeriesStatesHoverMarker Marker { get; set;}
		private HistogramSeriesStatesHoverMarker Marker_DefaultValue { get; set; }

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
			// When Animation was already added as dirty, a non-null AnimationBool replaces it.
			if (this.AnimationBool != this.AnimationBool_DefaultValue)
			{
				// The indexer, unlike Add, overwrites an existing key without throwing an
				// ArgumentException. With a dirty Animation and AnimationBool = false, "animation"
				// ends up as false.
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
					// Built-in keys win: a custom "enabled" is dropped when Enabled was already
					// written, so Add never sees a duplicate key.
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
