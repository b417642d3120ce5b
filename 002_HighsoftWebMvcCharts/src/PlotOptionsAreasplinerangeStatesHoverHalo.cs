using System;

using System.Collections;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Halo options for the hovered series; each value is sent only when it differs from its
	/// constructor default.
	/// </summary>
	public class PlotOptionsAreasplinerangeStatesHoverHalo : BaseObject
	{
		private System.Collections.Hashtable h = new System.Collections.Hashtable();

		public PlotOptionsAreasplinerangeStatesHoverHalo()
		{
			// Attributes defaults to null and is compared by reference, so any object assigned
			// here is sent, even one with no entries.
			this.Attributes = this.Attributes_DefaultValue = null;
			this.Opacity = this.Opacity_DefaultValue = null;
			// The default size is 10, so assigning 10 sends nothing and assigning 5 sends "size":
			// 5.
			this.Size = this.Size_DefaultValue = 10;
			this.CustomFields = new System.Collections.Hashtable();
		}
		
		/// <summary>
		/// A collection of SVG attributes to override the appearance of the halo, for example <code>fill</code> or <code>stroke</code>.
		/// 
		/// </summary>
		public object Attributes
		{
			get;
			set;
		}
		private object Attributes_DefaultValue
		{
			get;
			set;
		}
		
		/// <summary>
		/// Opacity for the halo unless a specific fill is overridden using the <code>attributes</code> setting. Note that Highcharts is only able to apply opacity to colors of hex or rgb(a) formats.
		/// 
		/// </summary>
		public System.Nullable<double> Opacity
		{
			get;
			set;
		}
		private System.Nullable<double> Opacity_DefaultValue
		{
			get;
			set;
		}
		
		/// <summary>
		/// The pixel size of the halo. For point markers this is the radius of the halo.
		/// 
		/// </summary>
		public System.Nullable<double> Size
		{
			get;
			set;
		}
		private System.Nullable<double> Size_DefaultValue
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
			if (this.Attributes != this.Attributes_DefaultValue)
			{
				this.h.Add("attributes", this.Attributes);
			}
			if (this.Opacity != this.Opacity_DefaultValue)
			{
				// Opacity defaults to null, so any number set here, including 0, is sent.
				this.h.Add("opacity", this.Opacity);
			}
			if (this.Size != this.Size_DefaultValue)
			{
				this.h.Add("size", this.Size);
			}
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
				// An empty string rather than "{}" lets callers tell that nothing was set.
				return "";
			}
		}		
		internal override bool IsDirty(Highcharts highcharts)
		{
			return (ToHashtable(highcharts).Count > 0);
		}
	}
}
