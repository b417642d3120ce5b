using System;
using System.Collections;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Animation and AnimationBool both write the key "animation". If both differ from their
	/// defaults, AnimationBool replaces Animation.
	/// </summary>
	public class ColumnrangeSeriesStatesInactive : BaseObject
	{
		Hashtable h = new Hashtable();/// <value>Works like <see cref="Highsoft.Web.Mvc.Charts.Animation"/></value>
		public Animation Animation
    	{
        	get;
        	set;
    	}
		/// <value>Private variable with the default value of <see cref="Highsoft.Web.Mvc.Charts.Animation"/></value>
		private Highsoft.Web.Mvc.Charts.Animation Animation_DefaultValue
    	{
        	get;
        	set;
    	}
		/// <value>Works like <see cref="System.Nullable`1"/></value>
		public System.Nullable<System.Boolean> AnimationBool
    	{
        	get;
        	set;
    	}
		/// <value>Private variable with the default value of <see cref="System.Nullable`1"/></value>
		private System.Nullable<System.Boolean> AnimationBool_DefaultValue
    	{
        	get;
        	set;
    	}
		/// <value>Works like <see cref="System.Nullable`1"/></value>
		public System.Nullable<System.Boolean> Enabled
    	{
        	get;
        	set;
    	}
		/// <value>Private variable with the default value of <see cref="System.Nullable`1"/></value>
		private System.Nullable<System.Boolean> Enabled_DefaultValue
    	{
        	get;
        	set;
    	}
		/// <value>Works like <see cref="System.Nullable`1"/></value>
		public System.Nullable<System.Double> Opacity
    	{
        	get;
        	set;
    	}
		/// <value>Private variable with the default value of <see cref="System.Nullable`1"/></value>
		private System.Nullable<System.Double> Opacity_DefaultValue
    	{
        	get;
        	set;
    	}


		///<summary>
		/// Constructor for the ColumnrangeSeriesStatesInactive class.
		///</summary>
		public ColumnrangeSeriesStatesInactive()
		{
			// Animation must stay non-null, because ToHashtable calls its IsDirty directly.
			this.Animation = Animation_DefaultValue = new Animation(); 
			// AnimationBool defaults to null, so either true or false is written as "animation".
			this.AnimationBool = AnimationBool_DefaultValue = default(System.Nullable<System.Boolean>); 
			// Enabled defaults to true, so only false or null is written.
			this.Enabled = Enabled_DefaultValue = true; 
			// Opacity defaults to null, so any number is written. For example, 0.2 writes
			// "opacity": 0.2.
			this.Opacity = Opacity_DefaultValue = default(System.Nullable<System.Double>); 
			this.CustomFields = new Hashtable();
		}

		/// <summary>
		/// All custom fields in the ColumnrangeSeriesStatesInactive object are put inside a Hashtable named CustomFields.
		/// </summary>
		public Hashtable CustomFields { get; set; }
		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
			
			// The first non-empty table is kept in h and returned on every later call.
			if (h.Count > 0)
			{
				return h;
			}
			
			// Handle Animation
			if (this.Animation.IsDirty(highcharts)) 
			{
		        h.Add("animation", this.Animation.ToHashtable(highcharts));
			}

			// Handle AnimationBool
			if (!Nullable.Equals(AnimationBool, AnimationBool_DefaultValue)) h["animation"] = AnimationBool;

			// Handle Enabled
			if (!Nullable.Equals(Enabled, Enabled_DefaultValue)) h.Add("enabled", Enabled);

			// Handle Opacity
			if (!Nullable.Equals(Opacity, Opacity_DefaultValue)) h.Add("opacity", Opacity);


			// Avoid displaying empty objects in configuration
			if (CustomFields.Count > 0)
			{
				// A custom "enabled" or "opacity" key is skipped when the built-in option was
				// already written.
				foreach (var item in this.CustomFields.Keys)
				{
					if (!h.ContainsKey(item))
					{
						h.Add(item, CustomFields[item]);
					}
				}
				
			}
			
			return h;

		}

		internal override string ToJSON(Highcharts highcharts)
		{
			// Avoid displaying empty objects in configuration
			if (h.Count > 0)
			{

				return JsonConvert.SerializeObject(h);
			}
			return "";
		}

		internal override bool IsDirty(Highcharts highcharts)
		{
			
			if (this.ToHashtable(highcharts).Count > 0)
				return true;

			return false;
		}


	}



}
