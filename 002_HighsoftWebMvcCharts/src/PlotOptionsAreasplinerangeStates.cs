/*
 * Gathers the option objects for the hover, inactive, normal and select states of a series into
 * one nested Hashtable. ToHashtable asks each state through IsDirty, which builds and caches that
 * state's own table, and adds the table under its key only when it has entries. Custom fields come
 * last and cannot overwrite a state key.
 */
using System.Collections;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
	public class PlotOptionsAreasplinerangeStates : BaseObject
	{
		private System.Collections.Hashtable h = new System.Collections.Hashtable();

		public PlotOptionsAreasplinerangeStates()
		{
			// Each state and its default property share one instance, so whether a state is
			// written depends on that state's own IsDirty, not on a comparison with the default.
			this.Hover = this.Hover_DefaultValue = new PlotOptionsAreasplinerangeStatesHover();
			this.Inactive = this.Inactive_DefaultValue = new PlotOptionsAreasplinerangeStatesInactive();
			this.Normal = this.Normal_DefaultValue = new PlotOptionsAreasplinerangeStatesNormal();
			this.Select = this.Select_DefaultValue = new PlotOptionsAreasplinerangeStatesSelect();
			this.CustomFields = new System.Collections.Hashtable();
		}
		
		/// <summary>
		/// Options for the hovered series
		/// </summary>
		public PlotOptionsAreasplinerangeStatesHover Hover
		{
			get;
			set;
		}
		private PlotOptionsAreasplinerangeStatesHover Hover_DefaultValue
		{
			get;
			set;
		}
		
		/// <summary>
		/// Options for inactive series (when another series is hovered)
		/// </summary>
		public PlotOptionsAreasplinerangeStatesInactive Inactive
		{
			get;
			set;
		}
		private PlotOptionsAreasplinerangeStatesInactive Inactive_DefaultValue
		{
			get;
			set;
		}
		
		/// <summary>
		/// Normal state of the series
		/// </summary>
		public PlotOptionsAreasplinerangeStatesNormal Normal
		{
			get;
			set;
		}
		private PlotOptionsAreasplinerangeStatesNormal Normal_DefaultValue
		{
			get;
			set;
		}
		
		/// <summary>
		/// Options for selected series
		/// 
		/// </summary>
		public PlotOptionsAreasplinerangeStatesSelect Select
		{
			get;
			set;
		}
		private PlotOptionsAreasplinerangeStatesSelect Select_DefaultValue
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
			if (this.h.Count > 0)
			{
				return this.h;
			}
			// Example: if Hover's table is {"enabled": false} and the other states report nothing,
			// h becomes {"hover": {"enabled": false}} and the other three keys are left out.
			if (this.Hover.IsDirty(highcharts))
			{
				// IsDirty has already built Hover's cached table, so this call returns that same
				// table.
				this.h.Add("hover", this.Hover.ToHashtable(highcharts));
			}
			if (this.Inactive.IsDirty(highcharts))
			{
				this.h.Add("inactive", this.Inactive.ToHashtable(highcharts));
			}
			if (this.Normal.IsDirty(highcharts))
			{
				this.h.Add("normal", this.Normal.ToHashtable(highcharts));
			}
			if (this.Select.IsDirty(highcharts))
			{
				// A state property set to null fails at its IsDirty call, so each one must keep an
				// object.
				this.h.Add("select", this.Select.ToHashtable(highcharts));
			}
			if (this.CustomFields.Count > 0)
			{
				foreach (object customItem in this.CustomFields.Keys)
				{
					// A custom key such as "hover" is skipped when that state has been written, so
					// the typed state wins.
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
