using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Options for the marker returning to its normal state. Animation can be given either as an
	/// object or as a boolean.
	/// </summary>
	public class StreamgraphSeriesDataMarkerStatesNormal : BaseObject 
	{
		Hashtable h = new Hashtable();
		public StreamgraphSeriesDataMarkerStatesNormal()
		{
			// Both animation forms write the "animation" key. If both are changed, AnimationBool
			// replaces Animation.
			this.Animation = this.Animation_DefaultValue = new Highsoft.Web.Mvc.Charts.Animation();
			// The boolean default is true, so only false or null writes it. For example, false
			// turns the animation off.
			bool? animationBoolDefault = true;
			this.AnimationBool_DefaultValue = animationBoolDefault;
			this.AnimationBool = animationBoolDefault;
			this.CustomFields = new Hashtable();
		}

		public Highsoft.Web.Mvc.Charts.Animation Animation { get; set; }

		private Highsoft.Web.Mvc.Charts.Animation Animation_DefaultValue { get; set; }
		/// <summary>
		/// Animation when returning to the normal state after hovering.
		/// </summary>
		public bool? AnimationBool { get; set; }

		/// <summary>
		/// Animation when returning to the normal state after hovering.
		/// </summary>
		private bool? AnimationBool_DefaultValue { get; set; }
		/// <summary>
		/// Additional options written to the output as they are, unless an option with the same key is already set.
		/// </summary>
		public Hashtable CustomFields { get; set; }
	
		/// <summary>
		/// Builds the normal-state table, with custom fields added only under keys that are not
		/// already taken.
		/// </summary>
		internal override Hashtable ToHashtable(Highcharts highcharts) 
		{
			if (this.h.Count > 0) { return h; }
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
				foreach(var key in this.CustomFields.Keys)
				{
					if (!this.h.ContainsKey(key))
					{
					  this.h.Add(key, this.CustomFields[key]);
					}
				}
			}
			return this.h;
		}
		/// <summary>
		/// This returns "" unless ToHashtable has already cached entries.
		/// </summary>
		internal override string ToJSON(Highcharts highcharts)
		{
			if (this.h.Count > 0)
			{
				return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
			}
			return "";
		}
		/// <summary>
		/// This fills the cache through ToHashtable as a side effect.
		/// </summary>
		internal override bool IsDirty(Highcharts highcharts)
		{
			return ToHashtable(highcharts).Count > 0 ? true : false ;
		}
	}
}
