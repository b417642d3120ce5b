namespace Highsoft.Web.Mvc.Charts
{
	using System;
	using System.Collections;
	using Newtonsoft.Json;
	using Newtonsoft.Json.Converters;

	/// <summary>
	/// Options for the marker's normal state. They are rendered only where they differ from the
	/// defaults set in the constructor.
	/// </summary>
	public class ScatterSeriesMarkerStatesNormal : BaseObject
	{
		/// <summary>
		/// Cached output. After the first non-empty render, later property changes are ignored.
		/// </summary>
		private System.Collections.Hashtable h = new System.Collections.Hashtable();
		
		/// <summary>
		/// Constructor for ScatterSeriesMarkerStatesNormal with required parameters
		/// </summary>
		public ScatterSeriesMarkerStatesNormal()
		{
			this.Animation = Animation_DefaultValue = new Animation();
			// The boolean default is true, so only false or null is emitted as "animation".
			this.AnimationBool = AnimationBool_DefaultValue = true;
			this.CustomFields = new System.Collections.Hashtable();
		}
		
		/// <summary>
		/// Animation of discrete appearance.
		/// </summary>
		public Animation Animation { get; set; }
		private Animation Animation_DefaultValue { get; set; }
		
		/// <summary>
		/// Animation of discrete appearance.
		/// </summary>
		public System.Boolean? AnimationBool { get; set; }
		private System.Boolean? AnimationBool_DefaultValue { get; set; }
		
		/// <summary>
		/// Custom Highcharts object fields
		/// </summary>
		[JsonIgnore]
		public System.Collections.Hashtable CustomFields { get; set; }
		
		/// <summary>
		/// Render the object to a Hashtable which can be interpreted by Highcharts
		/// </summary>
		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
		{
			if(h.Count > 0) return h;
			
			// The nested Animation object is included only if it reports changes of its own. Its
			// table is cached inside that object.
			if(this.Animation.IsDirty(highcharts)) h.Add("animation", this.Animation.ToHashtable(highcharts));
			if(AnimationBool != AnimationBool_DefaultValue) h["animation"] = AnimationBool;
			// Typed keys win over custom keys with the same name.
			if(CustomFields.Count > 0)
			{
				foreach(object key in CustomFields.Keys)
				{
					if(!h.ContainsKey(key))
						h.Add(key, CustomFields[key]);
				}
			}
			return h;
		}
		
		/// <summary>
		/// Render the object to a JSON string
		/// </summary>
		internal override string ToJSON(Highcharts highcharts)
		{
			// This returns an empty string until ToHashtable has produced at least one entry.
			if(h.Count > 0) return Newtonsoft.Json.JsonConvert.SerializeObject(h);
			return "";
		}
		
		/// <summary>
		/// Check if the object is dirty and needs to be rendered
		/// </summary>
		internal override bool IsDirty(Highcharts highcharts)
		{
			return ToHashtable(highcharts).Count > 0;
		}
	}
}
