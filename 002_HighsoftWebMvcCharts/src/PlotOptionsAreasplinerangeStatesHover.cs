using System;

using System.Collections;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Hover state options; nested objects are sent when dirty, and plain values are sent when they
	/// differ from the constructor defaults.
	/// </summary>
	public class PlotOptionsAreasplinerangeStatesHover : BaseObject
	{
		private System.Collections.Hashtable h = new System.Collections.Hashtable();

		public PlotOptionsAreasplinerangeStatesHover()
		{
			// Animation and AnimationBool both write the "animation" key; AnimationBool replaces
			// Animation.
			this.Animation = this.Animation_DefaultValue = new Animation();
			this.AnimationBool = this.AnimationBool_DefaultValue = null;
			this.Enabled = this.Enabled_DefaultValue = true;
			this.Halo = this.Halo_DefaultValue = new PlotOptionsAreasplinerangeStatesHoverHalo();
			// LineWidth defaults to null, so any number set here, including 0, is sent.
			this.LineWidth = this.LineWidth_DefaultValue = null;
			// LineWidthPlus defaults to 1, so setting it to 1 sends nothing and setting it to 0
			// sends "lineWidthPlus": 0.
			this.LineWidthPlus = this.LineWidthPlus_DefaultValue = 1;
			this.Marker = this.Marker_DefaultValue = new PlotOptionsAreasplinerangeStatesHoverMarker();
			this.CustomFields = new System.Collections.Hashtable();
		}
		
		/// <summary>
		/// Animation setting or configuration for hovered state of the series. Set to false to disable.
		/// 
		/// </summary>
		public Animation Animation
		{
			get;
			set;
		}
		private Animation Animation_DefaultValue
		{
			get;
			set;
		}
		
		/// <summary>
		/// Animation setting or configuration for hovered state of the series. Set to false to disable.
		/// 
		/// </summary>
		public System.Nullable<bool> AnimationBool
		{
			get;
			set;
		}
		private System.Nullable<bool> AnimationBool_DefaultValue
		{
			get;
			set;
		}
		
		/// <summary>
		/// Enable separate styles for the hovered series to visualize that the user hovers the series.
		/// 
		/// </summary>
		public System.Nullable<bool> Enabled
		{
			get;
			set;
		}
		private System.Nullable<bool> Enabled_DefaultValue
		{
			get;
			set;
		}
		
		/// <summary>
		/// Halo options for the hovered series.
		/// 
		/// </summary>
		public PlotOptionsAreasplinerangeStatesHoverHalo Halo
		{
			get;
			set;
		}
		private PlotOptionsAreasplinerangeStatesHoverHalo Halo_DefaultValue
		{
			get;
			set;
		}
		
		/// <summary>
		/// A specific line width for the hovered series.
		/// 
		/// </summary>
		public System.Nullable<double> LineWidth
		{
			get;
			set;
		}
		private System.Nullable<double> LineWidth_DefaultValue
		{
			get;
			set;
		}
		
		/// <summary>
		/// The additional line width for the hovered series.
		/// 
		/// </summary>
		public System.Nullable<double> LineWidthPlus
		{
			get;
			set;
		}
		private System.Nullable<double> LineWidthPlus_DefaultValue
		{
			get;
			set;
		}
		
		/// <summary>
		/// Options for the hovered point markers.
		/// 
		/// </summary>
		public PlotOptionsAreasplinerangeStatesHoverMarker Marker
		{
			get;
			set;
		}
		private PlotOptionsAreasplinerangeStatesHoverMarker Marker_DefaultValue
		{
			get;
			set;
		}
		
		/// <summary>
		/// Holds a collection of custom properties that are not natively supported. Can contain strings, numbers, JavaScript-functions (use JavaScriptFunction-type).
		/// </summary>
		public System.Collections.Hashtable CustomFields
		{
			get;
			set;
		}
		
		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
		{
			// The table is built once and cached, so changes made after the first non-empty build
			// are not picked up.
			if (this.h.Count > 0)
			{
				return this.h;
			}
			if (this.Animation.IsDirty(highcharts))
			{
				this.h.Add("animation", this.Animation.ToHashtable(highcharts));
			}
			// If Animation is dirty and AnimationBool is also set, AnimationBool replaces it under
			// "animation".
			if (this.AnimationBool != this.AnimationBool_DefaultValue)
			{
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
			// Custom fields cannot replace built-in keys such as "halo" or "marker".
			if (this.CustomFields.Count > 0)
			{
				foreach (object customItem in this.CustomFields.Keys)
				{
					if (!this.h.ContainsKey(customItem))
						this.h.Add(customItem, this.CustomFields[customItem]);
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
			else
			{
				return "";
			}
		}		
		internal override bool IsDirty(Highcharts highcharts)
		{
			return (ToHashtable(highcharts).Count > 0);
		}
	}
}
